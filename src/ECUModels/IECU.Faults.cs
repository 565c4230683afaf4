using CaltaZo.OBD2;

namespace CaltaZo.ECUModels
{
	public partial interface IECU
	{
		/// <summary>The header the unit answered the request from, or <paramref name="defaultHeader"/> when none is known.</summary>
		string GetResponseHeader(OBDRequest request, string defaultHeader);
		/// <summary>The kind of codes (DTC_Type) the current read request reads: stored while more reads follow, pending for the last one.</summary>
		string CurrentDtcType(bool moreRequestsFollow);
	}
}
