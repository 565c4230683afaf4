/*
 * Decodes a four-byte monitor status response into a fresh PID0101DataItem, replacing any earlier
 * one. The response header picks a row map, and each row lists bit indexes and the status slot it
 * feeds. When slot 3 of CommonTestsAvaialble ends up true, the rows fill TestStatus with N/A,
 * Fail, Passed or READY; otherwise they fill CommonTestsAvaialble itself from each row's first
 * bit.
 */
using System;

using System.Collections.Generic;

namespace CaltaZo.OBD2.PIDS
{

	public class PID_Status : PID
	{

		private PID0101DataItem _Value;
		public PID0101DataItem Value
		{
			set
			{
				_Value = value;
			}
		}

		public override void Decode(byte[] data, TimeSpan timeStamp, string response_header)
		{
			// Any other length is ignored and the previous value is kept.
			if (data.Length != 4)
				return;


			_Value = new PID0101DataItem();
			_Value.MIL_Status = BitArraysJLib.getBitFromArray(data, 0);
			_Value.CommonTestsAvaialble[2] = true;


			// Slot 1 is true only when bit 13 is set and bit 12 is clear.
			_Value.CommonTestsAvaialble[1] = false;
			if (BitArraysJLib.getBitFromArray(data, 13))
				_Value.CommonTestsAvaialble[1] = !BitArraysJLib.getBitFromArray(data, 12);


			var monitors_status_bits_map = new List<byte[]>();

			switch (response_header)
			{
				case "41 01":
					{
						monitors_status_bits_map.Add(new byte[] { 7, 15, 0, 1, 0 });
						monitors_status_bits_map.Add(new byte[] { 6, 14, 1, 254, 0 });
						monitors_status_bits_map.Add(new byte[] { 5, 13, 2, 254, 0 });
						monitors_status_bits_map.Add(new byte[] { 4, 12, 3, 254, 0 });
						monitors_status_bits_map.Add(new byte[] { 2, 10, 5, 254, 0 });
						monitors_status_bits_map.Add(new byte[] { 1, 9, 6, 254, 0 });
						monitors_status_bits_map.Add(new byte[] { 0, 8, 7, 254, 0 });

						_Value.CommonTestsAvaialble[3] = _Value.CommonTestsAvaialble[1];
					}
					break;
				case "41 41":
					{
						monitors_status_bits_map.Add(new byte[] { 6, 14, 0, 254, 0 });
						monitors_status_bits_map.Add(new byte[] { 5, 13, 1, 254, 0 });
						monitors_status_bits_map.Add(new byte[] { 4, 12, 2, 254, 0 });
						monitors_status_bits_map.Add(new byte[] { 3, 11, 3, 254, 0 });
						monitors_status_bits_map.Add(new byte[] { 2, 10, 4, 254, 0 });
						monitors_status_bits_map.Add(new byte[] { 1, 9, 5, 254, 0 });
						monitors_status_bits_map.Add(new byte[] { 0, 8, 6, 254, 0 });

						_Value.CommonTestsAvaialble[3] = _Value.CommonTestsAvaialble[1];
					}
					break;
				// An unknown header leaves the map empty, so only slot 3 is set, from bit 11.
				default:
					_Value.CommonTestsAvaialble[3] = BitArraysJLib.getBitFromArray(data, 11);
					break;
			}


			if (_Value.CommonTestsAvaialble[3])
			{

				// Has one slot for every slot index used by the map.
				int slot_count = monitors_status_bits_map.Count;
				// For 41 01 the slots reach 7, giving eight entries; slot 4 has no row and stays
				// null.
				foreach (var c in monitors_status_bits_map)
					slot_count = Math.Max(slot_count, c[2] + 1);
				_Value.TestStatus = new string[slot_count];

				foreach (var c in monitors_status_bits_map)
				{
					if (_Value.CommonTestsAvaialble[c[2]] == false)
					{

						_Value.TestStatus[c[2]] = "N/A";
						continue;
					}

					// With bit c[1] set, bit c[3] decides between Fail and Passed; with it clear
					// the slot is READY.
					if (BitArraysJLib.getBitFromArray(data, c[1]))
					{

						if (BitArraysJLib.getBitFromArray(data, c[3]))
							_Value.TestStatus[c[2]] = "Fail";
						else
							_Value.TestStatus[c[2]] = "Passed";
					}
					else

						_Value.TestStatus[c[2]] = "READY";


				}



			}
			else
			{
				// Each row's slot availability is copied from bit c[0].
				foreach (var c in monitors_status_bits_map)
				{
					if (BitArraysJLib.getBitFromArray(data, c[0]))
						_Value.CommonTestsAvaialble[c[2]] = true;
					else
						_Value.CommonTestsAvaialble[c[2]] = false;
				}
			}


		}
	}

}
