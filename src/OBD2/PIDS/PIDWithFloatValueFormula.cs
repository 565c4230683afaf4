/*
 * Turns raw response bytes into a double through the per-instance Formula delegate and publishes
 * it through SetValue, which marks the PID available and signals a TextValue change. A shared
 * static set of per-bit scaling factors governs the wide-range oxygen sensor, manifold pressure
 * and airflow conversions. Setting three of those factors also rebuilds the matching static
 * delegate so that it reads the new factor. The static constructor applies the defaults once,
 * after all field initializers have run, so those delegates start from ResetScalingToDefaults
 * rather than from their initial literals.
 */
using System;
using System.Buffers.Binary;

using System.Collections.Generic;


namespace CaltaZo.OBD2.PIDS
{


	public partial class PIDWithFloatValueFormula : PID, IPIDFloatValue
	{

		protected Func<byte[], double> Formula;
		private UnitsHelper.Units _Units;
		public UnitsHelper.Units Units
		{
			set
			{
				// Unknow falls back first to the base data item's default units, and only if that
				// is also Unknow to the global UnitsHelper default.
				if (value == UnitsHelper.Units.Unknow)
					if (this.BaseDataItem.DefaultUnits != UnitsHelper.Units.Unknow)
						_Units = BaseDataItem.DefaultUnits;
					else
						_Units = UnitsHelper.DefaultUnits;
				else
					_Units = value;
			}
		}
		/// <summary>
		/// Stays -1 until the first SetValue; SendNaN replaces it with NaN.
		/// </summary>
		double _Value = -1;
		public double Value
		{
			get { return _Value; }
			protected set
			{
				_Value = value;
			}
		}
		public void SetValue(double d)
		{
			IsAvailable = true;
			Value = d;
			// TextValue is announced here because Value's setter raises no notification of its
			// own.
			OnPropertyChanged(nameof(TextValue));
		}

		public void SendNaN()
		{
			IsAvailable = true;
			Value = Double.NaN;
			OnPropertyChanged(nameof(TextValue));

		}
		public static void ResetScalingToDefaults()
		{
			// Each factor applies per bit of a 16-bit reading; e.g. the equivalence ratio default
			// 2/65536 maps 0x8000 to 1.0.
			EquivalenceRatioScalingPerBit = 2.0 / 65536;
			OxygenSensorVoltageScalingPerBit = 8.0 / 65536;
			OxygenSensorCurrentScalingPerBit = 256.0 / 65536;
			IntakeManifoldAbsolutPressureScalingPerBit = 0.43511;
			MAFScalingPerBit = 0.01;
		}

		private static double EquivalenceRatioScalingPerBit_ = 0.0;
		public static double EquivalenceRatioScalingPerBit
		{
			set
			{
				EquivalenceRatioScalingPerBit_ = value;
				// Rebuilt so the equivalence-ratio delegate multiplies the AB word by the new
				// factor.
				O2_WR_ABCD_Formula_EqRatio = delegate (byte[] data) { return (((data[0] * 256.0) + data[1]) * EquivalenceRatioScalingPerBit_); };
			}
		}
		private static double OxygenSensorVoltageScalingPerBit_ = 0;
		public static double OxygenSensorVoltageScalingPerBit
		{
			set
			{
				OxygenSensorVoltageScalingPerBit_ = value;
				O2_WR_ABCD_Formula_Voltage = delegate (byte[] data) { return (((data[2] * 256.0) + data[3]) * OxygenSensorVoltageScalingPerBit_); };
			}
		}
		private static double OxygenSensorCurrentScalingPerBit_ = 0;
		public static double OxygenSensorCurrentScalingPerBit
		{
			set
			{
				OxygenSensorCurrentScalingPerBit_ = value;
				// The current is offset by 128: with the default 256/65536, bytes C,D = 0x80,0x00
				// give 128 - 128 = 0.
				O2_WR_ABCD_Formula2_Current = delegate (byte[] data) { return (((data[2] * 256.0) + data[3]) * OxygenSensorCurrentScalingPerBit_) - 128.0; };
			}
		}
		private static double IntakeManifoldAbsolutPressureScalingPerBit_ = 0;
		public static double IntakeManifoldAbsolutPressureScalingPerBit
		{
			set
			{
				IntakeManifoldAbsolutPressureScalingPerBit_ = value;
			}
		}
		private static double MAFScalingPerBit_ = 0;
		public static double MAFScalingPerBit
		{
			set
			{
				MAFScalingPerBit_ = value;
			}
		}
		private string _TextValueVariants = "";
		public string TextValueVariants
		{
			set
			{
				_TextValueVariants = value;
				// Clones the current culture's number format and sets its NaN symbol to this text,
				// so a NaN value such as the one from SendNaN formats as the text through
				// CachedNumberFormatInfo.
				CachedNumberFormatInfo = (System.Globalization.NumberFormatInfo)
					System.Globalization.NumberFormatInfo.CurrentInfo.Clone();

				CachedNumberFormatInfo.NaNSymbol = _TextValueVariants;
			}
		}
		protected Dictionary<int, string> _TextValuesDict = null;

		/// <summary>
		/// Byte A minus 40, e.g. 0 gives -40.
		/// </summary>
		protected static Func<byte[], double> TemperatureFormula = delegate (byte[] data) { return data[0] * 1.0d - 40.0d; };

		/// <summary>
		/// Centred on 128: A = 128 gives 0%, A = 0 gives -100%.
		/// </summary>
		protected static Func<byte[], double> TrimFormula = delegate (byte[] data) { return 100d * ((data[0] - 128d) / 128d); };

		internal static Func<byte[], double> ABFormula = delegate (byte[] data) { return ((data[0] * 256.0) + data[1]); };

		/// <summary>
		/// A = 255 maps to 100%.
		/// </summary>
		protected static Func<byte[], double> PercentFormula = delegate (byte[] data) { return (data[0] * 100.0) / 255.0; };

		private static Func<byte[], double> O2EasyFormulaVoltage =
				delegate (byte[] data) { return ((data[0] / 200.0)); };

		private static Func<byte[], double> O2EasyFormulaTrim =
				delegate (byte[] data) { return ((data[1] - 128) * (100.0 / 128)); };

		private static Func<byte[], double> O2_WR_ABCD_Formula_EqRatio =
		  delegate (byte[] data) { return (((data[0] * 256.0) + data[1]) * 2.0 / 65536.0); };

		private static Func<byte[], double> O2_WR_ABCD_Formula_Voltage =
			 delegate (byte[] data) { return (((data[2] * 256.0) + data[3]) * 8.0 / 65536); };

		private static Func<byte[], double> O2_WR_ABCD_Formula2_EqRatio =
			delegate (byte[] data) { return (((data[0] * 256.0) + data[1]) * 2.0 / 65536.0); };

		private static Func<byte[], double> O2_WR_ABCD_Formula2_Current =
			delegate (byte[] data) { return (((data[2] * 256.0) + data[3]) * 256.0 / 65536.0) - 128; };


		private static Func<byte[], double> SecondaryOxygenSensorTrimBank1And2 = delegate (byte[] data) { return 100d * ((data[1] - 128d) / 128d); };

		private static Func<byte[], double> SecondaryOxygenSensorTrimBank3And4 = delegate (byte[] data) { return 100d * ((data[0] - 128d) / 128d); };


		protected const double NissanRPMMultiplier = 12.5;

		/// <summary>
		/// Without a Formula nothing changes, IsAvailable included.
		/// </summary>
		public override void Decode(byte[] data, TimeSpan timeStamp, string response_header)
		{
			if (Formula != null)
				SetValue(Formula(data));
		}

		static PIDWithFloatValueFormula()
		{
			ResetScalingToDefaults();
		}
	}

}
