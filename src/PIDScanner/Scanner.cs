/*
 * Scans all 256 PIDs of one mode on a background task, queuing one request at a time to the reader
 * and waiting for its reply. Replies that decode are collected in Results and written as lines to
 * DataStore.savePath. The progress getters read fields that the scan task updates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.OBD2;

namespace CaltaZo.PIDScanner
{
	/// <summary>
	/// Scans one mode: asks the car for every PID 00..FF of it, keeps the replies that answered
	/// and saves them to DataStore.savePath.
	/// </summary>
	public partial class Scanner
	{
		const int TotalPIDs = 256;
		public int Mode { get; set; } = 0x01;
		public List<OBDScanResult> Results { get; } = new List<OBDScanResult>();

		readonly OBDRequestResponseReceived onReply;
		/// <summary>
		/// The UI thread sets cancel and the scan task reads it, so both flags are volatile.
		/// </summary>
		volatile bool working, cancel;
		int pid, cnt;

		public Scanner(OBDRequestResponseReceived onReply) => this.onReply = onReply;

		public bool IsScannerWorking() => working;
		public int getCurrentMode() => Mode;
		public int getCurrentPid() => pid;
		public int getCnt() => cnt;
		public int getTotalPIDS() => TotalPIDs;
		/// <summary>
		/// For example, 64 replies give 64 / 256 = 0.25.
		/// </summary>
		public double getProgress() => (double)cnt / TotalPIDs;
		public void scannerCancel() => cancel = true;

		public void startScan()
		{
			working = true;
			cancel = false;
			cnt = 0;
			Results.Clear();
			Task.Run(Scan);
		}

		async Task Scan()
		{
			try
			{
				// The pid field is the loop counter itself, so getCurrentPid reports the PID in
				// flight.
				for (pid = 0; pid < TotalPIDs && !cancel; pid++)
				{
					var done = new TaskCompletionSource<bool>();
					// Mode 1 and pid 12 give the request "010C".
					var req = new OBDRequest($"{Mode:X2}{pid:X2}");
					req.ResponseDecoded += (r, data, ok, header) =>
					{
						if (ok)
							lock (Results) Results.Add(new OBDScanResult { RequestHeader = header, RequestPID = r.CmdNoSpaces, Response = BitConverter.ToString(data).Replace("-", " ") });
					};
					req.ResponseReceived += (r, reply) => { cnt++; onReply?.Invoke(r, reply); done.TrySetResult(true); };
					Session.OBDReader.AddRequestToQueue(req);
					// If no reply comes within 10 s, the whole scan stops, but the results so far
					// are still saved below.
					if (await Task.WhenAny(done.Task, Task.Delay(10000)) != done.Task)
						break;
				}
				Directory.CreateDirectory(Path.GetDirectoryName(DataStore.savePath));
				// Takes the same lock as the handler that adds results.
				lock (Results) File.WriteAllLines(DataStore.savePath, Results.Select(r => r.ToString()));
			}
			finally { working = false; }
		}
	}

	public partial class OBDScanResult
	{
		/// <summary>One line of the saved scan: header;request;response.</summary>
		public override string ToString() => $"{requestHeader};{requestPID};{response}";
	}
}
