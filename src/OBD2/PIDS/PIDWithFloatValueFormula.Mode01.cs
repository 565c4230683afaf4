using System;
using System.Collections.Generic;

namespace CaltaZo.OBD2.PIDS
{
	public partial class PIDWithFloatValueFormula
	{
		/// <summary>A mode 01 PID decoded by one of the standard formulas.</summary>
		static PIDWithFloatValueFormula Mode01(int id, string name, string unit, double min, double max, Func<byte[], double> formula) =>
			new PIDWithFloatValueFormula { Standard = true, Id = id, Name = name, Unit = unit, Mode = 1, MinValue = min, MaxValue = max, Formula = formula, req = new OBDRequest("01" + id.ToString("X2")) { Repeat = true } };

		/// <summary>The standard mode 01 PIDs (SAE J1979) with their formulas.</summary>
		internal static IEnumerable<PIDWithFloatValueFormula> StandardPIDs() => new[]
		{
			Mode01(0x04, "Calculated engine load", "%", 0, 100, PercentFormula),
			Mode01(0x05, "Engine coolant temperature", "°C", -40, 215, TemperatureFormula),
			Mode01(0x06, "Short term fuel trim bank 1", "%", -100, 99.2, TrimFormula),
			Mode01(0x07, "Long term fuel trim bank 1", "%", -100, 99.2, TrimFormula),
			Mode01(0x0B, "Intake manifold absolute pressure", "kPa", 0, 255, d => d[0]),
			Mode01(0x0C, "Engine speed", "rpm", 0, 16383.75, d => ABFormula(d) / 4),
			Mode01(0x0D, "Vehicle speed", "km/h", 0, 255, d => d[0]),
			Mode01(0x0E, "Timing advance", "°", -64, 63.5, d => d[0] / 2.0 - 64),
			Mode01(0x0F, "Intake air temperature", "°C", -40, 215, TemperatureFormula),
			Mode01(0x10, "MAF air flow rate", "g/s", 0, 655.35, d => ABFormula(d) * MAFScalingPerBit_),
			Mode01(0x11, "Throttle position", "%", 0, 100, PercentFormula),
			Mode01(0x1F, "Run time since engine start", "s", 0, 65535, ABFormula),
			Mode01(0x2F, "Fuel tank level input", "%", 0, 100, PercentFormula),
			Mode01(0x33, "Absolute barometric pressure", "kPa", 0, 255, d => d[0]),
			Mode01(0x42, "Control module voltage", "V", 0, 65.535, d => ABFormula(d) / 1000),
			Mode01(0x46, "Ambient air temperature", "°C", -40, 215, TemperatureFormula),
			Mode01(0x5C, "Engine oil temperature", "°C", -40, 210, TemperatureFormula),
		};
	}
}
