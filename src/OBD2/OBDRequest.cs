using CaltaZo.OBD2.OBDErrors;
using System;
using System.Collections.Generic;

namespace CaltaZo.OBD2
{
	public delegate void OBDRequestResponseReceived(OBDRequest request, string data);
	public delegate void OBDRequestResponseDecoded(OBDRequest request, byte[] data, bool decodeResult, string responseHeader);

	/// <summary>
	/// One command in the reader's queue: the text sent to the adapter (an AT command or an OBD
	/// request in hex), the ECU header to send it with, and the events that hand back the reply.
	/// </summary>
	public partial class OBDRequest
	{
		public OBDRequest(bool repeat)
		{
			Repeat = repeat;
		}

		public OBDRequest(string cmd) : this(false)
		{
			Cmd = cmd;
		}

		string _Cmd;
		/// <summary>Command text as sent to the adapter.</summary>
		public string Cmd
		{
			get => _Cmd;
			set
			{
				_Cmd = value;
				var mode = CmdNoSpaces;
				if (mode != null && mode.Length >= 2 && !IsATCommand && int.TryParse(mode.Substring(0, 2), System.Globalization.NumberStyles.HexNumber, null, out int m))
					Mode = m;
			}
		}

		public string Command => Cmd;
		public string CmdNoSpaces => Cmd?.Replace(" ", string.Empty);
		public bool IsATCommand => Cmd != null && Cmd.TrimStart().StartsWith("AT", StringComparison.OrdinalIgnoreCase);

		public short CommandID { get; set; }
		/// <summary>OBD service of the request (01 live data, 02 freeze frame...).</summary>
		public int Mode { get; set; }
		/// <summary>CAN id the request is sent to, when it must go to one unit.</summary>
		public string canID { get; set; }
		/// <summary>Header set with AT SH before sending; null keeps the current one.</summary>
		public string ECUHeader { get; set; }
		/// <summary>Put back into the queue after each reply (live data polling).</summary>
		public bool Repeat { get; set; }
		public bool IsMultirequest { get; protected set; }
		public int RepeatIndex { get; set; }
		/// <summary>Reply wait in milliseconds; 0 takes the reader's default.</summary>
		public int Timeout { get; set; }
		public OBDDataReader OBD2 { get; set; }

		public List<OBDRequest> ConcatWithNext___Include_In_Same_Request_As_Next_PID { get; } = new List<OBDRequest>();
		public bool IncludeInMultipleRequestsByCustomCode { get; set; }
		public bool NeedTransformFromCurrentHeaderToThisOne { get; set; }
		public bool DoNotDecodeAllResponseLinesUnlessFirstOneIsCorrupt { get; set; }
		public bool DoNotDecodeAfterERROR { get; set; }
		public bool StringToLookForInResponses { get; set; }
		public bool ThisRequestPIDIsPartOfDefaultSetThatWillNeverBeRemoved { get; set; }

		/// <summary>Last raw reply, lines joined with '\r'.</summary>
		public string ReceivedResponse { get; private set; }
		public OBDError Error { get; private set; }
		public int BytesReceived { get; set; }

		public event OBDRequestResponseReceived ResponseReceived;
		public event OBDRequestResponseDecoded ResponseDecoded;

		/// <summary>The negative response (7F service code) in a reply, or null when there is none.</summary>
		public NegativeResponseError CANResponseHasNegativeResponse(string data)
		{
			if (string.IsNullOrEmpty(data))
				return null;
			var compact = data.Replace(" ", string.Empty);
			var service = CmdNoSpaces != null && CmdNoSpaces.Length >= 2 ? CmdNoSpaces.Substring(0, 2) : null;
			int start = 0;
			while ((start = compact.IndexOf("7F", start, StringComparison.Ordinal)) >= 0)
			{
				if (start + 6 <= compact.Length && (service == null || string.Compare(compact, start + 2, service, 0, 2, StringComparison.OrdinalIgnoreCase) == 0))
					return new NegativeResponseError(compact.Substring(start + 2, 2), compact.Substring(start + 4, 2));
				start += 2;
			}
			return null;
		}

		/// <summary>Called by the reader with the whole reply and its decoded payloads (one per responding header).</summary>
		internal void OnResponse(string raw, OBDError error, IList<KeyValuePair<string, byte[]>> decoded)
		{
			ReceivedResponse = raw;
			Error = error;
			ResponseReceived?.Invoke(this, raw);

			var handler = ResponseDecoded;
			if (handler == null)
				return;
			if (decoded == null || decoded.Count == 0)
				handler(this, Array.Empty<byte>(), false, null);
			else
				foreach (var d in decoded)
					handler(this, d.Value, error == null, d.Key);
		}
	}
}
