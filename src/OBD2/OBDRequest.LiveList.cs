namespace CaltaZo.OBD2
{
	public partial class OBDRequest
	{
		public OBDRequest(RequestCommand command) : this(command, false) { }

		/// <summary>The command's row, sent to its unit's header when it names one.</summary>
		public OBDRequest(RequestCommand command, bool repeat) : this(repeat)
		{
			Cmd = command.HeaderRow;
			if (!string.IsNullOrEmpty(command.Header))
				ECUHeader = command.Header;
			RequestCommand = command;
		}

		public RequestCommand RequestCommand { get; }
		/// <summary>The start of the reply the command expects ("OK" for an AT command).</summary>
		public string ExpectedResponseHeader { get; set; }
	}
}
