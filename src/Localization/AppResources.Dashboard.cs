/*
 * Dashboard text AllF, read on each access; its key name when missing.
 */
namespace CaltaZo.Localization
{
    public static partial class AppResources
    {
        public static string AllF => CaltaZo.Resources.ResourceManager.GetString(nameof(AllF)) ?? nameof(AllF);
    }
}
