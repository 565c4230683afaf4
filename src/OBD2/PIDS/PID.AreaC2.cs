namespace CaltaZo.OBD2.PIDS
{
	public partial class PID
	{
		/// <summary>Adds the protocol's standard PIDs to the set in use, keyed by their request ("010C").</summary>
		public static void GetAllProtocolPIDS()
		{
			foreach (var pid in PIDWithFloatValueFormula.StandardPIDs())
				PIDs.CurrentPIDsSet.Add(pid.req.CmdNoSpaces, pid);
		}
	}
}
