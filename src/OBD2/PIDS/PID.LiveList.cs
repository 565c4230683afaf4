namespace CaltaZo.OBD2.PIDS
{
	public partial class PID
	{
		/// <summary>The request row sent for the PID ("010D").</summary>
		public string HeaderRow => req?.CmdNoSpaces ?? Mode.ToString("X2") + Id.ToString("X2");
		/// <summary>The PID's SAE name as the live data pages look it up: its request row.</summary>
		public string SAEId => HeaderRow;
		public string Description => Name;
		/// <summary>One of the protocol's standard PIDs (not a custom or calculated one).</summary>
		public bool Standard { get; set; }
		public RequestCommand Command => new RequestCommand(HeaderRow, "", CaltaZo.Utils.BytesToString, null);

		/// <summary>The PID's own repeating request to the car.</summary>
		public static explicit operator OBDRequest(PID pid) => pid?.req;
	}
}
