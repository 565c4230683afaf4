/*
 * Coding and adaptation texts. Each property reads its resource on every access and falls back to
 * the key's own name when the resources hold no such key, so callers never get null.
 */
namespace CaltaZo.Localization
{
    public static partial class AppResources
    {
        public static string CODING_IS_ALDREADY_DONE => CaltaZo.Resources.ResourceManager.GetString(nameof(CODING_IS_ALDREADY_DONE)) ?? nameof(CODING_IS_ALDREADY_DONE);
        public static string MODULE_ADAPTATION_SINGLE => CaltaZo.Resources.ResourceManager.GetString(nameof(MODULE_ADAPTATION_SINGLE)) ?? nameof(MODULE_ADAPTATION_SINGLE);
        public static string SETTING_BASE_FEATURE_S => CaltaZo.Resources.ResourceManager.GetString(nameof(SETTING_BASE_FEATURE_S)) ?? nameof(SETTING_BASE_FEATURE_S);
        public static string READING_VIN_INFO => CaltaZo.Resources.ResourceManager.GetString(nameof(READING_VIN_INFO)) ?? nameof(READING_VIN_INFO);
    }
}
