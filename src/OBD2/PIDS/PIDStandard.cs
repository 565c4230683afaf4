using System.Collections.Generic;

namespace CaltaZo.OBD2.PIDS
{
	/// <summary>A standard (SAE J1979) PID of a service, read with its own request and decoded by its standard formula.</summary>
	public class PIDStandard : PIDWithFloatValueFormula
	{
		/// <summary>For a freeze-frame (mode 02) PID: the car's mode 01 PIDs.</summary>
		public List<PID> Mode01PIDGroup { get; set; }
	}
}
