/*
 * More map-page texts through the shared Get lookup, which has no fallback, so a key missing from
 * the resources yields null rather than its name.
 */
namespace CaltaZo.Localizations
{
    public static partial class Resources
    {
        public static string Error2 => Get(nameof(Error2));
        public static string ThemeLoadError => Get(nameof(ThemeLoadError));
        // The resource file holds this key as "OK" (its names are case-insensitive).
        public static string Ok => Get("OK");
        /// <summary>
        /// Each property's name is also its resource key, used exactly as written.
        /// </summary>
        public static string String77 => Get(nameof(String77));
        public static string String78 => Get(nameof(String78));
        public static string String80 => Get(nameof(String80));
        public static string String82 => Get(nameof(String82));
        public static string String85 => Get(nameof(String85));
        public static string String86 => Get(nameof(String86));
        public static string String87 => Get(nameof(String87));
        public static string String88 => Get(nameof(String88));
        public static string ArrowBreak => Get(nameof(ArrowBreak));
        public static string ArrowForward => Get(nameof(ArrowForward));
    }
}
