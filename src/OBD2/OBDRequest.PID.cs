using System;
using System.Linq;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.OBD2
{
	public partial class OBDRequest
	{
		/// <summary>
		/// A request reading a PID through the reader: its reply's data is decoded into the PID (Response)
		/// before the request's other decode handlers run. A custom PID goes to its first unit's header.
		/// </summary>
		public OBDRequest(OBDDataReader reader, PID pid, PollingType polling, int commandID) : this(pid is CustomPID c && c.PIDSentToECU != null ? c.PIDSentToECU : pid.req?.Cmd)
		{
			OBD2 = reader;
			Response = pid;
			CommandID = (short)commandID;
			if (pid is CustomPID custom && custom.ECU != null && custom.ECU.Length > 0)
				ECUHeader = custom.ECU[0].ToString(custom.ECU[0] > 0x7FF ? "X8" : "X3");
			ResponseDecoded += (r, data, ok, header) =>
			{
				if (ok) Response.Decode(data, TimeSpan.Zero, header);
			};
		}

		/// <summary>The PID this request's reply is decoded into; null for other requests.</summary>
		public PID Response { get; }

		/// <summary>The request's id, as logs name it.</summary>
		public short Handle => CommandID;
	}
}
