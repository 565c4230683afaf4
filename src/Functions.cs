namespace CaltaZo
{
    public static partial class Functions
    {
        /// <summary>The text reads as a number.</summary>
        public static bool IsDouble(string text) => double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _);
    }
}
