using CaltaZo.OBD2;

namespace CaltaZo.Services.CommonInterfaces
{
	/// <summary>What coding procedures send through: one request to the unit addressed, its reply handed to a callback before the call returns.</summary>
	public interface IDiagnosticDevice
	{
		string Header { get; set; }
		void SendRequestAndParseDataBlock(OBDRequest request, OBDRequestResponseDecoded callback);
		void SendRequestAndParseDataBlock(OBDRequest request, string data, OBDRequestResponseDecoded callback);
		void SendRequestAndParseStringWithoutRequestConversion(OBDRequest request, OBDRequestResponseReceived callback);
	}
}
