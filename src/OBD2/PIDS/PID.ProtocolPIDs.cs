namespace CaltaZo.OBD2.PIDS
{
	public partial class PID
	{
		/// <summary>Adds the protocol's standard PIDs to the set in use, keyed by their request ("010C").</summary>
		public static void GetAllProtocolPIDS()
		{
			// a custom PID filled in before with the same request overrides the standard one
			foreach (var pid in PIDWithFloatValueFormula.StandardPIDs())
				if (!(PIDs.CurrentPIDsSet[pid.req.CmdNoSpaces] is CustomPID))
					PIDs.CurrentPIDsSet.Add(pid.req.CmdNoSpaces, pid);
		}
	}
}
