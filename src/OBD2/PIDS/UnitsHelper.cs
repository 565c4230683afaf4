namespace CaltaZo.OBD2.PIDS
{
	/// <summary>Units a reading is shown in.</summary>
	public static partial class UnitsHelper
	{
		public enum Units { Unknow }
		public static Units DefaultUnits = Units.Unknow;
		public static string GetUnitsString(Units units) => units == Units.Unknow ? "" : units.ToString();
	}

	/// <summary>Bits of a reply, bit 0 = the highest bit of the first byte (the OBD2 way of counting).</summary>
	public static partial class BitArraysJLib
	{
		public static bool getBitFromArray(byte[] data, int bit) => bit / 8 < data.Length && (data[bit / 8] & (0x80 >> (bit % 8))) != 0;

		public static bool[] ByteArrayToBitArray(byte[] data)
		{
			var bits = new bool[data.Length * 8];
			for (int i = 0; i < bits.Length; i++)
				bits[i] = getBitFromArray(data, i);
			return bits;
		}
	}

	/// <summary>Monitor status since the codes were cleared (PID 0101): MIL, test availability and results.</summary>
	public partial class PID0101DataItem
	{
		public bool MIL_Status;
		public bool[] CommonTestsAvaialble = new bool[8];
		public string[] TestStatus;
	}
}
