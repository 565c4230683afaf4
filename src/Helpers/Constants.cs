namespace CaltaZo.Helpers
{
    /// <summary>Limits and formats of the live-data charts.</summary>
    public static partial class Constants
    {
        /// <summary>How many PIDs the multi-chart plots at most (the selector's warning names 5).</summary>
        public const int C_MAX_CHARTS_COUNT = 5;

        /// <summary>How the shared value axis of the multi-chart writes its numbers.</summary>
        public const string C_MULTIVALUECHART_AXIS_FORMAT = "0.##";
    }
}
