/*
 * Integer codes 0 to 3 for the dashboard page kinds, as constants.
 */
namespace CaltaZo.Pages.Dashboard
{
    /// <summary>The kinds of dashboard page.</summary>
    public static class DashboardType
    {
        public const int Gauges = 0;
        public const int CompactIndicatorList = 1;
        public const int SinglePIDDisplay = 2;
        public const int LiveDataList = 3;
    }
}
