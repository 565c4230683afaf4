/*
 * Stores a non-empty response as a bit array; an empty response keeps the previous value.
 */
using System;

namespace CaltaZo.OBD2.PIDS
{
	internal class PID_OxygenSensorsPresent : PID
	{
		private bool[] _Value;
		public bool[] Value
		{
			set
			{
				_Value = value;
			}
		}

		public override void Decode(byte[] data, TimeSpan timeStamp, string response_header)
		{
			if (data.Length == 0)
				return;

			_Value = BitArraysJLib.ByteArrayToBitArray(data);
		}
	}
}
