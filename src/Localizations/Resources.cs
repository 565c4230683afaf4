/*
 * Map and track texts. Every property reads the app's resources anew on each access, with its own
 * name as the key, in the thread's current UI culture, so a culture change shows on the next read.
 */
namespace CaltaZo.Localizations
{
    /// <summary>The map pages' texts, read from the app's resources.</summary>
    public static partial class Resources
    {
        /// <summary>
        /// Unlike the AppResources lookups, this returns the resource manager's null for a missing
        /// key instead of the key name, and every property of this class goes through it.
        /// </summary>
        static string Get(string key) => CaltaZo.Resources.ResourceManager.GetString(key);
        public static string Position => Get(nameof(Position));
        public static string StartPositionName => Get(nameof(StartPositionName));
        public static string FinishPositionName => Get(nameof(FinishPositionName));
        public static string CurrentPosition => Get(nameof(CurrentPosition));
        public static string MapInfo => Get(nameof(MapInfo));
        public static string Track => Get(nameof(Track));
        public static string String48 => Get(nameof(String48));
        public static string String41 => Get(nameof(String41));
        public static string RemainsForSale => Get(nameof(RemainsForSale));
        public static string In => Get(nameof(In));
        public static string MapInfoPlace => Get(nameof(MapInfoPlace));
        public static string MapInfoStart => Get(nameof(MapInfoStart));
        public static string MapInfoDescription => Get(nameof(MapInfoDescription));
        public static string String52 => Get(nameof(String52));
        public static string TrackInfo => Get(nameof(TrackInfo));
    }
}
