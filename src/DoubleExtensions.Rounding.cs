using System.Globalization;

namespace CaltaZo
{
    public static partial class DoubleExtensions
    {
        /// <summary>A number's text with its decimals rounded to at most `digits`; whole numbers and other text stay as they are.</summary>
        public static string RoundDecimalDigitsIfValueHasDecimals(this string value, int digits) =>
            value != null && value.IndexOfAny(new[] { '.', ',' }) >= 0 && double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out var d)
                ? System.Math.Round(d, digits).ToString(CultureInfo.CurrentCulture) : value;
    }
}
