using System;

namespace CaltaZo.OBD2
{
	/// <summary>One command for the adapter: the row sent ("010D", "ATE0"), the unit's header (empty: the current one) and how a reply's bytes are read.</summary>
	public partial class RequestCommand
	{
		public RequestCommand(string headerRow, string header, Func<byte[], string> decode, Action<string> decoded)
		{
			HeaderRow = headerRow;
			Header = header;
			Decode = decode;
			Decoded = decoded;
		}

		public RequestCommand() { }

		/// <summary>The request a custom PID was defined with, as the supported-PID test compares it.</summary>
		public string CommandId { get; set; }
		public string HeaderRow { get; }
		public string Header { get; }
		public Func<byte[], string> Decode { get; }
		/// <summary>Gets the decoded text of each reply; may be null.</summary>
		public Action<string> Decoded { get; }
	}
}
