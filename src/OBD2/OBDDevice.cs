using System;
using CaltaZo.Services.CommonInterfaces;
using CaltaZo.StaticHelpers;

namespace CaltaZo.OBD2
{
	/// <summary>
	/// The connected reader as coding procedures use it: each call sends one request to the unit
	/// set in Header, waits for its reply (the reader's 10 s at most) and calls the callback before
	/// it returns. Call it off the main thread.
	/// </summary>
	public class OBDDevice : IDiagnosticDevice
	{
		/// <summary>CAN id of the unit the requests go to.</summary>
		public string Header { get; set; }

		(byte[] Data, OBDRequest Request) Send(OBDRequest request, string data = null) =>
			Session.OBDReader.RequestAsync(Header, request.CmdNoSpaces + data?.Replace(" ", "")).GetAwaiter().GetResult();

		/// <summary>The reply's payload (null when none came) and whether it was decoded.</summary>
		public void SendRequestAndParseDataBlock(OBDRequest request, OBDRequestResponseDecoded callback) => SendRequestAndParseDataBlock(request, null, callback);

		/// <summary>Sends the request with the hex data after its bytes.</summary>
		public void SendRequestAndParseDataBlock(OBDRequest request, string data, OBDRequestResponseDecoded callback)
		{
			var (reply, sent) = Send(request, data);
			callback(sent, reply, reply != null, Header);
		}

		/// <summary>The reply as the adapter printed it (null when none came).</summary>
		public void SendRequestAndParseStringWithoutRequestConversion(OBDRequest request, OBDRequestResponseReceived callback)
		{
			var (_, sent) = Send(request);
			callback(sent, sent.ReceivedResponse);
		}

		/// <summary>The parser gets the payload in hex, or the unit's refusal, or NO DATA; the error is the refusal or NO DATA.</summary>
		public (T Result, string Error) SendRequestAndParseString<T>(OBDRequest request, Func<OBDRequest, string, T> parse)
		{
			var (reply, sent) = Send(request);
			var refusal = sent.CANResponseHasNegativeResponse(sent.ReceivedResponse)?.Message ?? (reply == null ? "NO DATA" : null);
			return (parse(sent, refusal ?? BitConverter.ToString(reply).Replace("-", " ")), refusal);
		}

		/// <summary>A request from its hex text; the error names text that is not hex.</summary>
		public (OBDRequest Request, string Error) ParsePIDString(short commandId, string hex)
		{
			var bytes = HexHelper.ToBytes(hex ?? "");
			if (bytes == null || bytes.Length == 0)
				return (null, "WrongInputValue");
			return (new OBDRequest(bytes) { CommandID = commandId }, null);
		}
	}
}
