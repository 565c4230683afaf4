/*
 * Decodes a response into a string through an optional Formula delegate; when none is set, Decode
 * leaves Value untouched. The static helpers are candidate formulas: printable-ASCII extraction,
 * an uppercase hex dump, text built from two-byte characters, and an hours/minutes/seconds reader
 * guarded by a supported bit.
 */
using System;


namespace CaltaZo.OBD2.PIDS
{
	public partial class PIDWithStringValue : PID, IPIDWithStringValue
	{

		private int _IntValue = 0;
		public int IntValue
		{
			get { return _IntValue; }
			protected set
			{
				_IntValue = value;
			}
		}

		private string _Value = "";
		public string Value
		{
			set
			{
				_Value = value;
			}
		}



		private Func<byte[], string> Formula = null;

		public override void Decode(byte[] data, TimeSpan timeStamp, string response_header)
		{


			if (Formula == null)
				return;

			Value = Formula(data);

		}


		private static Func<byte[], double> ABFormula = delegate (byte[] data)
		{
			return ((data[0] * 256.0) + data[1]);
		};




		/// <summary>
		/// Returns N/A when the support bit is clear; otherwise reads three Int16 values at
		/// start_byte, start_byte+2 and start_byte+4 in BitConverter's machine byte order, giving
		/// OK for all zeros or e.g. 01h:30m:00s. for 1, 30, 0.
		/// </summary>
		private static Func<byte[], int, int, string> Time4BytesWithSupportedBit =
			delegate (byte[] data, int sup_bit, int start_byte)
		 {
			 string result = "N/A";
			 if (BitArraysJLib.getBitFromArray(data, sup_bit))
			 {
				 result = "OK";
				 Int16 Hours, Minutes, Seconds;
				 Hours = BitConverter.ToInt16(data, start_byte);

				 Minutes = BitConverter.ToInt16(data, start_byte + 2);

				 Seconds = BitConverter.ToInt16(data, start_byte + 4);


				 TimeSpan time = new TimeSpan(Hours, Minutes, Seconds);
				 if (time.TotalSeconds == 0)
					 result = "OK";
				 else
					 result = string.Format("{0:00}h:{1:00}m:{2:00}s.", time.Hours, time.Minutes, time.Seconds);
			 }

			 return result;
		 };


		private bool UseOnlySelectedHeader = false;

		private static Func<byte[], string> ASCIITextFormula = delegate (byte[] data)
		{
			string result = "";
			for (byte i = 0; i < data.Length; i++)
			{
				// Drops control and non-ASCII bytes, keeping only 0x20 to 0x7E.
				if ((data[i] < 0x20) || (data[i] > 0x7E))
					continue;
				result += (char)data[i];
			}
			return result;
		};

		private static Func<byte[], string> Mode09HexString = delegate (byte[] data)
		{
			string result = "";
			for (byte i = 0; i < data.Length; i++)
			{
				// Two uppercase hex digits per byte, e.g. 0x1A,0x05 gives 1A05.
				result += data[i].ToString("X2");
			}
			return result;
		};

		internal static Func<byte[], string> Mode09TextFormula = delegate (byte[] data)
		{
			string result = "";

			// Reads bytes in pairs, high byte first, so 0x00,0x41 gives A; a trailing odd byte is
			// ignored.
			for (byte i = 0; i + 1 < data.Length; i += 2)
			{
				if ((data[i] == 0) && (data[i + 1] < 0x20) || (data[i + 1] > 0x7E))
					continue;
				result += (char)((data[i] << 8) + data[i + 1]);
			}






			return result;
		};

		private const string vin_symbols = "0123456789ABCDEFGHJKLMNPRSTUVWXYZ";
		private const string eng_symbols =
			"0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ :,./;'~-=+_";
	}
}
