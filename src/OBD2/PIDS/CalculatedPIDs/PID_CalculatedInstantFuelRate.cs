namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
	/// <summary>The instant fuel rate that the fuel totals and power PIDs are computed from.</summary>
	public partial class PID_CalculatedInstantFuelRate : CalculatedPIDV2
	{
	}
}
