/*
 * Stores one diagnostic test result (raw value, minimum and maximum limits, units and command) for
 * display and grading. CheckTestPassed compares the value with the limits and sets both the pass
 * flag and TestType. FixSigned reinterprets raw 16-bit readings above 32767 as negative and
 * rescales them. FillDictionary fills the shared static MonitorNames map.
 */
using CaltaZo.OBD2.PIDS;
using CaltaZo.Core;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using static CaltaZo.OBD2.PIDS.UnitsHelper;

namespace CaltaZo.OBD2
{
	public partial class Mode6Test
	{
		private bool _TestPassed = false;
		private string _MonitorName;
		private string _TestId;
		private double _TestValue;
		private double _MinValue;
		private double _MaxValue;
		private int _ValuePosition;
		private string _Cmd;
		private bool _IsCan;
		private int _TestType;
		private Units _Units;
		/// <summary>
		/// Static, so one map is shared by every instance.
		/// </summary>
		private static Dictionary<string, string> MonitorNames = new Dictionary<string, string>();

		/// <summary>
		/// Platforms outside both lists make IsPro and IsFree both false.
		/// </summary>
		public bool IsPro => Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.macOS;
		public bool IsFree => Device.RuntimePlatform == Device.UWP || Device.RuntimePlatform == Device.Tizen || Device.RuntimePlatform == Device.WPF || Device.RuntimePlatform == Device.GTK;

		public bool TestPassed {
			get { return _TestPassed; }
			private set { _TestPassed = value; }
		}
		public bool TestNotPassed => !_TestPassed;

		public string MonitorName {
			get => _MonitorName;
			set => _MonitorName = value;
		}

		public string TestId {
			get => _TestId;
			set => _TestId = value;
		}

		public double TestValue {
			get => _TestValue;
			set => _TestValue = value;
		}

		public double MinValue {
			get => _MinValue;
			set => _MinValue = value;
		}

		public double MaxValue {
			get => _MaxValue;
			set => _MaxValue = value;
		}

		public int ValuePosition {
			get => _ValuePosition;
			set => _ValuePosition = value;
		}

		public string Cmd {
			get => _Cmd;
			set => _Cmd = value;
		}

		public bool IsCan {
			get => _IsCan;
			private set => _IsCan = value;
		}

		public int TestType {
			get => _TestType;
			private set => _TestType = value;
		}

		public Units Units {
			get => _Units;
			set => _Units = value;
		}

		public string UnitsValue {
			get
			{
				return AppCp.Impl.TranslateUnits2(UnitsHelper.GetUnitsString(Units));
			}
		}

		/// <summary>
		/// The limits are inclusive, so a value equal to MinValue or MaxValue passes. Max is tested
		/// first, so TestType is -1 above the range, 1 below it and 0 inside it.
		/// </summary>
		public void CheckTestPassed()
		{
			if (TestValue > MaxValue)
			{
				TestType = -1;
				_TestPassed = false;
			}
			else if (TestValue < MinValue)
			{
				TestType = 1;
				_TestPassed = false;
			}
			else
			{
				TestType = 0;
				_TestPassed = true;
			}
		}

		/// <summary>
		/// Each field above 32767 has 65535 subtracted; for example, 40000 becomes -25535.
		/// </summary>
		private static void FixSigned(Mode6Test m6t, double scale)
		{
			if (m6t.MinValue > 32767.0)
			{
				m6t.MinValue -= 65535.0;
			}
			if (m6t.MaxValue > 32767.0)
			{
				m6t.MaxValue -= 65535.0;
			}
			if (m6t.TestValue > 32767.0)
			{
				m6t.TestValue -= 65535.0;
			}
			// Dividing by scale and then multiplying back leaves an in-range value unchanged apart
			// from rounding; a quotient above 32767 is shifted down again before it is multiplied
			// back.
			double num = m6t.MinValue / scale;
			if (num > 32767.0)
			{
				num = Math.Round((num - 65535.0) * scale);
			}
			else
			{
				num = Math.Round(num * scale);
			}
			m6t.MinValue = num;
			num = m6t.MaxValue / scale;
			if (num > 32767.0)
			{
				num = Math.Round((num - 65535.0) * scale);
			}
			else
			{
				num = Math.Round(num * scale);
			}
			m6t.MaxValue = num;
			num = m6t.TestValue / scale;
			if (num > 32767.0)
			{
				num = Math.Round((num - 65535.0) * scale);
			}
			else
			{
				num = Math.Round(num * scale);
			}
			m6t.TestValue = num;
		}

		private static void FillDictionary()
		{
			for (int i = 0; i < 15; i++)
			{
				string monitorKey = AppCp.Impl.GetProcessDebuggerButton($"M6txt{i:D2}");
				string monitorText = AppCp.Impl.GetProcessDebuggerButton($"M6txt{i:D2}_");
				// Add throws on a duplicate key, so this can run only once while the map is empty,
				// and each of the 15 keys must be distinct.
				MonitorNames.Add(monitorKey, monitorText);
			}
		}
	}
}
