using System.Collections.Generic;

namespace CaltaZo.StaticHelpers
{
	public static class HexHelper
	{
		/// <summary>Bytes of a hex string, spaces ignored; a trailing odd digit is dropped. Null when a non-hex char is found.</summary>
		public static byte[] ToBytes(string hex)
		{
			var result = new List<byte>();
			int nibble = -1;
			foreach (var ch in hex)
			{
				if (ch == ' ')
					continue;
				int v = ch >= '0' && ch <= '9' ? ch - '0' : ch >= 'A' && ch <= 'F' ? ch - 'A' + 10 : ch >= 'a' && ch <= 'f' ? ch - 'a' + 10 : -1;
				if (v < 0)
					return null;
				if (nibble < 0)
					nibble = v;
				else
				{
					result.Add((byte)(nibble << 4 | v));
					nibble = -1;
				}
			}
			return result.ToArray();
		}

		public static bool IsHex(string s)
		{
			foreach (var ch in s)
				if (!(ch >= '0' && ch <= '9' || ch >= 'A' && ch <= 'F' || ch >= 'a' && ch <= 'f'))
					return false;
			return s.Length > 0;
		}
	}
}
