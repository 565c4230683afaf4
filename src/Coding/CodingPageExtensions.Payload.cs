using System;
using System.Linq;
using CaltaZo.StaticHelpers;

namespace CaltaZo
{
    public static partial class CodingPageExtensions
    {
        /// <summary>The bytes of a hex text; FormatException for anything else.</summary>
        public static byte[] ToHexCodingString(this string hex) => HexHelper.ToBytes(hex ?? "") ?? throw new FormatException("Not hex: " + hex);

        /// <summary>The bytes as upper-case hex without separators.</summary>
        public static string ToHexString(this byte[] bytes) => BitConverter.ToString(bytes).Replace("-", "");

        /// <summary>Cuts the text into chunks of the lengths given, one chunk a length; chunks past the end are "".</summary>
        public static string[] SplitBy(this string text, int[] lengths)
        {
            var chunks = new string[lengths.Length];
            int at = 0;
            for (int i = 0; i < lengths.Length; i++)
            {
                int take = Math.Max(0, Math.Min(lengths[i], text.Length - at));
                chunks[i] = text.Substring(Math.Min(at, text.Length), take);
                at += take;
            }
            return chunks;
        }

        /// <summary>The chunks as the payload slots of the hex page: upper-case, empty chunks dropped.</summary>
        public static string[] ToHexPayload(this string[] chunks) => chunks.Where(c => c.Length > 0).Select(c => c.ToUpperInvariant()).ToArray();

        public static bool IsNullOrEmpty<T>(this T[] array) => array == null || array.Length == 0;

        public static int ToInt32(this string text) => int.Parse(text, System.Globalization.CultureInfo.InvariantCulture);

        public static bool IsEmpty(this string text) => string.IsNullOrEmpty(text);

        public static T As<T>(this object value) => (T)value;
    }
}
