/*
 * Each property looks up the resource text keyed by its own name, so renaming a property changes
 * the key it reads.
 */
namespace CaltaZo.Localization
{
    /// <summary>Texts of the unit commands' names, from Resources.resx.</summary>
    public static partial class Texts
    {
        /// <summary>
        /// A missing resource text falls back to the name itself: with no DSCClearFaults entry the
        /// caption reads "DSCClearFaults", never null.
        /// </summary>
        public static string DSCClearFaults => CaltaZo.Resources.ResourceManager.GetString(nameof(DSCClearFaults)) ?? nameof(DSCClearFaults);
        public static string DSCReadingError => CaltaZo.Resources.ResourceManager.GetString(nameof(DSCReadingError)) ?? nameof(DSCReadingError);
    }
}
