using System.Globalization;
using CaltaZo.AppDataHolder;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.OBD2
{
	public partial class OBDDataReader
	{
		/// <summary>
		/// Whether the request reads a PID the user disabled for the profile (SharedSettings.DisabledProfilePIDsCollection):
		/// the PID of that request in the set in use, else the PID byte of a mode 01 request.
		/// </summary>
		bool RequestsDisabledPID(OBDRequest request)
		{
			var disabled = SettingsV2.Current.Profile.DisabledPIDs;
			if (disabled.Count == 0 || request.IsATCommand || request.IsTerminal) return false;
			var cmd = request.CmdNoSpaces ?? "";
			var pid = PIDs.CurrentPIDsSet[cmd];
			if (pid != null) return disabled.Contains(pid.Id);
			return cmd.Length == 4 && cmd.StartsWith("01") && int.TryParse(cmd.Substring(2), NumberStyles.HexNumber, null, out var id) && disabled.Contains(id);
		}
	}
}
