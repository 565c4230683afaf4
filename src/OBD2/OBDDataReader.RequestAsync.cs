using System.Threading.Tasks;

namespace CaltaZo.OBD2
{
	public partial class OBDDataReader
	{
		/// <summary>Queues one request to the unit with this header and waits for its reply: the payload
		/// (null when none came) and the request, which holds the raw reply; null data after 10 s.</summary>
		public async Task<(byte[] Data, OBDRequest Request)> RequestAsync(string header, string cmd)
		{
			var done = new TaskCompletionSource<(byte[], OBDRequest)>(TaskCreationOptions.RunContinuationsAsynchronously);
			var request = new OBDRequest(cmd) { ECUHeader = header };
			request.ResponseDecoded += (r, data, ok, h) => done.TrySetResult((ok && data.Length > 0 ? data : null, r));
			AddRequestToQueue(request);
			// no reply while the adapter is not connected
			return await Task.WhenAny(done.Task, Task.Delay(10000)) == done.Task ? done.Task.Result : (null, request);
		}

		/// <summary>Runs a task of the pages on the main thread.</summary>
		public Task DoBusyTaskAsync(System.Func<Task> task) => Xamarin.Forms.Device.InvokeOnMainThreadAsync(task);
	}
}
