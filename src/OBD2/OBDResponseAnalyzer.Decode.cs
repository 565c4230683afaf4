/*
 * Turns one request's raw adapter reply lines into one payload per responding header, kept in the
 * order each header first appears. Each line loses spaces and the prompt, is split into header and
 * hex data, and is appended to that header's buffer. Lengths announced by CAN first frames or a
 * lone length line then trim each buffer.
 */
using CaltaZo.StaticHelpers;
using System.Collections.Generic;

namespace CaltaZo.OBD2
{
	internal partial class OBDResponseAnalyzer
	{
		/// <summary>
		/// Splits the reply lines of one request into a payload per responding header, joining
		/// CAN multi-frame replies (first frame 1x, consecutive frames 2x, or the "0:" "1:" form
		/// the adapter prints with headers off) and dropping the K-line/J1850 checksum byte.
		/// Lines that are not hex (SEARCHING..., NO DATA, the prompt) are skipped.
		/// </summary>
		public static List<KeyValuePair<string, byte[]>> Decode(IEnumerable<string> lines, bool headersOn, int headerLength, ELMFormat format)
		{
			var order = new List<string>();
			var data = new Dictionary<string, List<byte>>();
			var expected = new Dictionary<string, int>();
			bool can = format == ELMFormat.CAN11bit || format == ELMFormat.CAN29bit;

			foreach (var raw in lines)
			{
				var line = raw.Replace(" ", string.Empty).Replace(">", string.Empty);
				string header = string.Empty;
				int colon = line.IndexOf(':');
				if (colon >= 0)
				{
					// In the "0:" form the header stays empty, so all numbered frames join one
					// payload; a line ending at the colon carries no data.
					if (colon + 1 >= line.Length)
						continue;
					line = line.Substring(colon + 1);
				}
				else if (headersOn)
				{
					// With headers on, a line no longer than the header holds no data.
					if (line.Length <= headerLength)
						continue;
					header = line.Substring(0, headerLength);
					line = line.Substring(headerLength);
				}
				else if (can && line.Length == 3 && HexHelper.IsHex(line))
				{
					// With headers off, a lone three-digit hex line is the reply's total byte
					// count, e.g. "014" is 20 bytes.
					expected[header] = int.Parse(line, System.Globalization.NumberStyles.HexNumber);
					continue;
				}

				if (!HexHelper.IsHex(header + line))
					continue;
				var bytes = HexHelper.ToBytes(line);
				if (bytes == null || bytes.Length == 0)
					continue;

				if (!data.TryGetValue(header, out var buffer))
				{
					buffer = new List<byte>();
					data[header] = buffer;
					order.Add(header);
				}

				if (can && headersOn && colon < 0)
				{
					// The upper nibble of the first byte gives the frame type: 0 single, 1 first,
					// 2 consecutive.
					int frame = bytes[0] >> 4;
					if (frame == 0)
					{
						int len = bytes[0] & 0x0F;
						for (int i = 1; i <= len && i < bytes.Length; i++)
							buffer.Add(bytes[i]);
					}
					else if (frame == 1 && bytes.Length > 1)
					{
						// 12-bit total length, e.g. bytes 10 14 give 0x014 = 20.
						expected[header] = (bytes[0] & 0x0F) << 8 | bytes[1];
						for (int i = 2; i < bytes.Length; i++)
							buffer.Add(bytes[i]);
					}
					else if (frame == 2)
					{
						for (int i = 1; i < bytes.Length; i++)
							buffer.Add(bytes[i]);
					}
				}
				else if (!can && headersOn && bytes.Length > 1)
				{
					// The last byte is the checksum and is dropped.
					for (int i = 0; i < bytes.Length - 1; i++)
						buffer.Add(bytes[i]);
				}
				else
					buffer.AddRange(bytes);
			}

			var result = new List<KeyValuePair<string, byte[]>>();
			foreach (var header in order)
			{
				var buffer = data[header];
				// Filler bytes past the announced length are cut.
				if (expected.TryGetValue(header, out int len) && buffer.Count > len)
					buffer.RemoveRange(len, buffer.Count - len);
				result.Add(new KeyValuePair<string, byte[]>(header, buffer.ToArray()));
			}
			return result;
		}
	}
}
