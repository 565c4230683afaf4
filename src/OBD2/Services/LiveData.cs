using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.OBD2.PIDS;
using Xamarin.Forms;

namespace CaltaZo.OBD2.Services
{
	/// <summary>
	/// Reads the dynamic PIDs (those the open pages ask for) over and over while the adapter is
	/// connected: one request per PID command to every OBD unit (the functional address), each
	/// unit's reply decoded by the PIDs of that command on the main thread.
	/// </summary>
	public static class LiveData
	{
		static readonly List<PID> dynamicPIDs = new List<PID>();
		static bool running;

		static bool Connected => Session.OBDReader.MyStatus == OBDDataReaderStatus.Connected || Session.OBDReader.MyStatus == OBDDataReaderStatus.DataReceiving;

		public static void AddDynamicPIDs(IEnumerable<PID> pids)
		{
			lock (dynamicPIDs)
				dynamicPIDs.AddRange(pids.Except(dynamicPIDs).ToList());
			Start();
		}

		public static void RemoveDynamicPIDs(IEnumerable<PID> pids)
		{
			lock (dynamicPIDs)
				dynamicPIDs.RemoveAll(pids.Contains);
		}

		/// <summary>The connection changed (sender: the new state): reading starts once connected and ends with the connection.</summary>
		public static void DynamicConnectionStateChanged(object sender, EventArgs e) => Start();

		static async void Start()
		{
			if (running || !Connected)
				return;
			running = true;
			try
			{
				var started = DateTime.Now;
				while (Connected)
				{
					List<IGrouping<string, PID>> groups;
					lock (dynamicPIDs)
						groups = dynamicPIDs.GroupBy(p => p.req.CmdNoSpaces).ToList();
					if (groups.Count == 0)
						break;
					foreach (var group in groups)
					{
						var reader = Session.OBDReader;
						var header = reader.CurrentELMFormat == ELMFormat.CAN29bit ? "18DB33F1" : reader.CurrentELMFormat == ELMFormat.CAN11bit ? "7DF" : null;
						var mode = System.Convert.ToByte(group.Key.Substring(0, 2), 16);
						var pid = System.Convert.ToByte(group.Key.Substring(2, 2), 16);
						foreach (var reply in await reader.SendRequestAsync(new OBDRequest(group.Key) { ECUHeader = header }))
						{
							if (reply.Value.Length < 2 || reply.Value[0] != mode + 0x40 || reply.Value[1] != pid)
								continue;
							var data = reply.Value.Skip(2).ToArray();
							var time = DateTime.Now - started;
							await Device.InvokeOnMainThreadAsync(() =>
							{
								foreach (var p in group)
									p.Decode(data, time, reply.Key);
							});
						}
					}
					await Task.Delay(1000);
				}
			}
			finally
			{
				running = false;
			}
		}
	}
}
