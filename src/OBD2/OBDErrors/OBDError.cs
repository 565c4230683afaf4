using CaltaZo.OBD2.OBDErrors.Devices;
using CaltaZo.OBD2.OBDErrors.empty_string_errors;

namespace CaltaZo.OBD2.OBDErrors
{
	/// <summary>An error line in an adapter reply (NO DATA, CAN ERROR, UNABLE TO CONNECT, a 7F negative response...).</summary>
	public class OBDError
	{
		public string Message { get; }

		public OBDError(string message)
		{
			Message = message;
		}

		public override string ToString() => Message;

		static readonly string[] BusErrors = { "NO DATA", "NODATA", "CAN ERROR", "CANERROR", "BUS ERROR", "BUSERROR", "BUS INIT", "BUSINIT", "DATA ERROR", "DATAERROR", "FB ERROR", "FBERROR", "BUFFER FULL", "BUFFERFULL", "STOPPED", "ERR" };
		static readonly string[] DeviceErrors = { "UNABLE TO CONNECT", "UNABLETOCONNECT", "LV RESET", "LVRESET", "ACT ALERT", "ACTALERT" };

		/// <summary>The error a reply stands for, or null when it carries data.</summary>
		public static OBDError Detect(string reply)
		{
			if (string.IsNullOrWhiteSpace(reply) || reply.Trim() == ">")
				return new EmptyResponseError();

			var upper = reply.ToUpperInvariant();
			foreach (var e in DeviceErrors)
				if (upper.Contains(e))
					return new DeviceError(e);

			if (upper.Trim().TrimEnd('>').Trim() == "?")
				return new DeviceError("?");

			// An error counts only when no line of the reply carries data.
			var lines = upper.Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
			OBDError found = null;
			foreach (var raw in lines)
			{
				var line = raw.Replace(">", "").Trim();
				if (line.Length == 0 || line.StartsWith("SEARCHING"))
					continue;
				string hit = null;
				foreach (var e in BusErrors)
					if (line.Contains(e)) { hit = e; break; }
				if (hit == null)
					return null;
				found = found ?? new OBDError(hit);
			}
			return found ?? new EmptyResponseError();
		}
	}

	/// <summary>A UDS/KWP negative response: 7F, the service, the reason code.</summary>
	public class NegativeResponseError : OBDError
	{
		public string Service { get; }
		public string Code { get; }

		public NegativeResponseError(string service, string code) : base("7F " + service + " " + code)
		{
			Service = service;
			Code = code;
		}

		/// <summary>Reason 78: the unit is still working on the request.</summary>
		public bool ResponsePending => Code == "78";
	}
}
