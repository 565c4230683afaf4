using CaltaZo.OBD2.PIDS;

namespace CaltaZo.OBD2
{
	public partial class CarData
	{
		/// <summary>Raises CarDataChanged for a PID of this car.</summary>
		internal void RaiseCarDataChanged(PID pid) => OnCarDataChanged(pid);

		/// <summary>Sets GotAnyResponse of every live PID, so their support is learnt again (false) or taken as known (true).</summary>
		public void HACK__________________SET_ALL_7E8_OR_OTHER_PIDS_GOTANYRESPONSE(bool value)
		{
			foreach (var pid in LiveDataPIDs ?? new System.Collections.Generic.List<PID>())
				if (pid != null)
					pid.GotAnyResponse = value;
		}
	}
}
