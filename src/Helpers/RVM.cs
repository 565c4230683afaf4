/*
 * Gives the single-chart viewer's delete-dialog texts, each read from the app's resources under
 * its own property name on every access, with no fallback, so a missing key gives null.
 */
namespace CaltaZo.Helpers
{
    /// <summary>The texts of the pages, read from the app's resources.</summary>
    public static partial class RVM
    {
        public static class SingleChartViewer
        {
            public static string DeleteChart => Resources.ResourceManager.GetString(nameof(DeleteChart));
            public static string DeleteChartBody => Resources.ResourceManager.GetString(nameof(DeleteChartBody));
            public static string Yes => Resources.ResourceManager.GetString(nameof(Yes));
            public static string No => Resources.ResourceManager.GetString(nameof(No));
        }
    }
}
