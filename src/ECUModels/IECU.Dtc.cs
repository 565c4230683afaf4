using System.Collections.Generic;
using CaltaZo.DTC;
using CaltaZo.OBD2;

namespace CaltaZo.ECUModels
{
	public partial interface IECU
	{
		/// <summary>"1" when the user picked the unit for the trouble-code read, else "0".</summary>
		string IsEcuSelected { get; set; }
		/// <summary>The last read found codes in the unit.</summary>
		bool IsDTCDetected { get; }
		List<DTCItemV2> DTCCollection { get; }
		/// <summary>The requests that read the unit's codes of one kind of run.</summary>
		List<OBDRequest> GetDTCReadRequests(DTCContentType type);
		List<OBDRequest> GetDTCClearRequests();
		/// <summary>The first read request of the unit.</summary>
		OBDRequest GetDTCRequest(DTCContentType type);
		/// <summary>The requests that read the unit's identification (VIN, part number, software...).</summary>
		List<OBDRequest> GetInfoRequests();
		/// <summary>Reads the unit's codes into DTCCollection.</summary>
		System.Threading.Tasks.Task ReadDTCAsync(DTCContentType type);
		/// <summary>Clears the unit's codes; true when it confirmed.</summary>
		System.Threading.Tasks.Task<bool> ClearDTCAsync();
	}
}
