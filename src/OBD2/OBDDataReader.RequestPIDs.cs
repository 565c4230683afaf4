using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CaltaZo.AppDataHolder;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.OBD2
{
	public partial class OBDDataReader
	{
		/// <summary>
		/// Queues a request for each PID (repeating ones when asked): every executed command is reported, then the
		/// PID decoded from its reply (DecodedValue, or the error). Cancelling takes the requests off the queue.
		/// </summary>
		public Task RequestPIDsAsync(List<PID> pids, OBDRequestResponseReceived commandExecuted, EventHandler<PID> pidReceived, bool repeat, CancellationToken cancellationToken)
		{
			var requests = new List<OBDRequest>();
			foreach (var pid in pids.Where(p => p.req != null))
			{
				var request = new OBDRequest(pid.req.Cmd) { ECUHeader = pid.req.ECUHeader, Repeat = repeat };
				request.ResponseReceived += (r, raw) => commandExecuted?.Invoke(r, raw);
				request.ResponseDecoded += (r, data, ok, header) =>
				{
					int skip = r.CmdNoSpaces.Length / 2;
					if (ok && data.Length > skip)
					{
						pid.Decode(data.Skip(skip).ToArray(), TimeSpan.Zero, header);
						pid.DecodedValue = pid.TextValue;
					}
					else
						pid.DecodedValue = OBDInfo.ERROR_PREFIX + (r.Error?.GetType().Name ?? "NO DATA");
					if (pid is CustomPID custom)
						custom.LastReply = new OBDResponse { RawData = r.ReceivedResponse };
					pidReceived?.Invoke(this, pid);
				};
				requests.Add(request);
			}
			cancellationToken.Register(() => RemoveFromQueue(requests.Contains));
			foreach (var request in requests)
				AddRequestToQueue(request);
			return Task.CompletedTask;
		}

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
