using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CaltaZo.OBD2.PIDS
{
	/// <summary>
	/// One readiness monitor of the monitor status PIDs (0101 since the codes were cleared, 0141 this
	/// drive cycle): bytes A-D, B0-B2 the continuous monitors' support and B4-B6 their "not complete"
	/// bits, B3 compression ignition, C0-C7 the other monitors' support and D0-D7 their "not complete"
	/// bits. Every unit that answers is kept; the monitor counts as supported when one unit supports it
	/// and as not complete when one supporting unit has not completed it.
	/// BitArray: bit 0 not complete, bit 1 failed (the status PIDs carry no failure, so never set).
	/// </summary>
	public class PID_ReadinessMonitor : PID, IPIDFloatValue
	{
		readonly int supportBit, incompleteBit;
		readonly string sparkName, dieselName;
		readonly Dictionary<string, (bool supported, bool incomplete)> units = new Dictionary<string, (bool, bool)>();

		/// <param name="cmd">"0101" or "0141"</param>
		/// <param name="byteC">false: bit of byte B (0-2, not complete at bit + 4); true: bit of byte C (not complete at the same bit of D)</param>
		public PID_ReadinessMonitor(string cmd, bool byteC, int bit, string sparkName, string dieselName = null)
		{
			req = new OBDRequest(cmd);
			Mode = 1;
			this.sparkName = sparkName;
			this.dieselName = dieselName ?? sparkName;
			Name = Localizer.Instance.Strings[sparkName];
			// bit numbers counted the OBD2 way: bit 0 is the highest bit of byte A
			supportBit = byteC ? 16 + 7 - bit : 8 + 7 - bit;
			incompleteBit = byteC ? 24 + 7 - bit : 8 + 7 - (bit + 4);
		}

		bool supported, incomplete;

		double IPIDFloatValue.Value => incomplete ? 0 : 1;
		public override string TextValue => !supported ? "" : incomplete ? "NotCompleted" : "Completed";
		protected override object ValueObject() => BitArray;

		/// <summary>data: bytes A-D of one unit's reply; response_header: that unit's header.</summary>
		public override void Decode(byte[] data, TimeSpan timeStamp, string response_header)
		{
			if (data.Length < 4)
				return;
			Name = Localizer.Instance.Strings[BitArraysJLib.getBitFromArray(data, 12) ? dieselName : sparkName];
			units[response_header ?? ""] = (BitArraysJLib.getBitFromArray(data, supportBit), BitArraysJLib.getBitFromArray(data, incompleteBit));
			supported = units.Values.Any(u => u.supported);
			incomplete = units.Values.Any(u => u.supported && u.incomplete);
			IsAvailable = supported;
			if (!supported)
				return;
			BitArray = new BitArray(new[] { incomplete, false });
			OnValueChanged();
		}
	}
}
