using System;

namespace CaltaZo.Dashboard.Opts
{
    /// <summary>One recorded value of a chart tile.</summary>
    public partial class MultiChartModel
    {
        public DateTime Time { get; set; }
        public double RecordedValue { get; set; }
    }
}
