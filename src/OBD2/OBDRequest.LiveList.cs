namespace CaltaZo.OBD2
{
	public partial class OBDRequest
	{
		public OBDRequest(RequestCommand command) : this(command, false) { }

		/// <summary>
		/// The command's row, sent to its unit's header when it names one; lookForExpected marks a request
		/// whose replies are to hold ExpectedResponseHeader (StringToLookForInResponses).
		/// </summary>
		public OBDRequest(RequestCommand command, bool lookForExpected) : this(false)
		{
			Cmd = command.HeaderRow;
			if (!string.IsNullOrEmpty(command.Header))
				ECUHeader = command.Header;
			StringToLookForInResponses = lookForExpected;
		}

		/// <summary>The start of the reply the command expects ("OK" for an AT command).</summary>
		public string ExpectedResponseHeader { get; set; }
	}
}
