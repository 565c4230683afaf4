namespace CaltaZo.OBD2.PIDS
{
	public partial interface IPID
	{
		/// <summary>The PID's text as the live data pages show it: its name unless the PID says otherwise.</summary>
		string Description => Name;
	}
}
