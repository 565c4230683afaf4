using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.Settings;

namespace CaltaZo.OBD2
{
	public partial class OBDDataReader
	{
		/// <summary>Queues a request and waits for its reply: the payload of each responding header (none on NO DATA).</summary>
		public Task<List<KeyValuePair<string, byte[]>>> SendRequestAsync(OBDRequest request)
		{
			var done = new TaskCompletionSource<List<KeyValuePair<string, byte[]>>>(TaskCreationOptions.RunContinuationsAsynchronously);
			OBDRequestResponseReceived handler = null;
			handler = (r, raw) =>
			{
				r.ResponseReceived -= handler;
				done.TrySetResult(r.Error != null ? new List<KeyValuePair<string, byte[]>>()
					: OBDResponseAnalyzer.Decode(raw.Split('\r'), SettingsContainer.HeadersOn, ForceHeaderLenghtTemplateProperty.Length, CurrentELMFormat).Where(d => d.Value.Length > 0).ToList());
			};
			request.ResponseReceived += handler;
			AddRequestToQueue(request);
			return done.Task;
		}

		/// <summary>Drops the queued one-off requests (a trouble-code run that stops); each gets an empty reply.</summary>
		public void StopRead()
		{
			var dropped = CommandQueue.Where(r => !r.Repeat).ToList();
			RemoveFromQueue(r => !r.Repeat);
			foreach (var r in dropped)
				r.OnResponse(string.Empty, new OBDErrors.OBDError("STOPPED"), null);
		}
	}
}
