using CaltaZo.OBD2.Datastructures;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.OBD2
{
	public partial class OBDRequest
	{
		/// <summary>A request of a service: "01"/"02" with the PID (and frame "00" for mode 02), for the reader, with an id.</summary>
		public OBDRequest(OBDDataReader reader, int mode, int pid, short commandID) : this(mode.ToString("X2") + pid.ToString("X2") + (mode == 2 ? "00" : ""), mode == 1)
		{
			OBD2 = reader;
			CommandID = commandID;
		}

		/// <summary>The PID this request reads, as the reader queued it; null for other requests.</summary>
		public QueuedPID QueuedPID { get; set; }
	}

	/// <summary>A PID in the reader's queue: the PID its replies mark and the group it is scheduled with.</summary>
	public class QueuedPID
	{
		/// <summary>The PID a reply marks as answered.</summary>
		public PID TouchParent { get; set; }
		/// <summary>The group of PIDs the PID is scheduled with.</summary>
		public IPIDGroup Parent { get; set; }
	}
}
