using CaltaZo.OBD2.PIDS;
using CaltaZo.ProfilesV2;

namespace CaltaZo.OBD2
{
	public partial class OBDDataReader
	{
		/// <summary>Starts the PID set of the selected ECU afresh.</summary>
		public void InitPIDLists() => PIDs.CurrentPIDsSet = new PIDSet();

		/// <summary>Adds the user's custom PIDs to the set in use.</summary>
		public void FillCustomPIDS()
		{
			Prefs.GetCustomPIDs(); // the stored custom PIDs join the profile's collection
			foreach (var pid in Profiles.Current.CustomPIDs)
				if (pid is PID p)
					PIDs.CurrentPIDsSet.Add(p.req?.CmdNoSpaces ?? p.Mode.ToString("X2") + p.Id.ToString("X2"), p);
		}
	}
}
