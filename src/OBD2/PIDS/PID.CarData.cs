using System;

namespace CaltaZo.OBD2.PIDS
{
	/// <summary>A PID as one of a car's PIDs (CarData): its support state, scheduling and raw reply.</summary>
	public partial class PID
	{
		/// <summary>The car answered this PID (the same as IsAvailable).</summary>
		public bool Available { get => IsAvailable; set => IsAvailable = value; }

		/// <summary>A freeze-frame (mode 02) PID that is read with its mode 01 request.</summary>
		public bool FetchMode02AsMode01 { get; set; }

		/// <summary>A fuel per distance or speed rate, which is cleared when the requests stop.</summary>
		public virtual bool StandardFuelDistanceSpeedOrDividedBy2 => false;

		/// <summary>The data bytes of the last reply; null when there is none.</summary>
		public byte[] Raw { get; set; }

		/// <summary>The car answered this PID's request at all (even negatively).</summary>
		public bool GotAnyResponse { get; set; }
		/// <summary>The reader has asked the car whether it supports this PID.</summary>
		public bool HACK_HasOBDInquiredAvailableDatapointYet { get; set; }
		/// <summary>Whether the car supports this PID is not known.</summary>
		public bool HACK_SupportStatusUnknown { get; set; }
		/// <summary>When the PID may be requested again; null: now.</summary>
		public DateTime? ReadyForNextScanTime { get; set; }
		/// <summary>Requests sent without the PID getting a faster schedule.</summary>
		public int StillNotPromotedAfterAttempts { get; set; }

		/// <summary>Forgets when the PID was last scheduled, so it is requested again at once.</summary>
		public void ResetOBDRequestScheduling()
		{
			ReadyForNextScanTime = null;
			StillNotPromotedAfterAttempts = 0;
		}

		/// <summary>Raises the car's change event whenever one of its live PIDs decodes a new reading.</summary>
		public static void RegisterCarDataChangedEvents(CarData carData)
		{
			ValueChanged += (sender, pid) =>
			{
				if (carData.LiveDataPIDs != null && carData.LiveDataPIDs.Contains(pid))
					carData.RaiseCarDataChanged(pid);
			};
		}
	}
}
