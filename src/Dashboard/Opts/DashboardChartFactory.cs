using CaltaZo.Dashboard.DashboardGauges;
using Xamarin.Essentials;

namespace CaltaZo.Dashboard.Opts
{
    /// <summary>Gives the dashboard's charts their default look: the line width set in the dashboard settings.</summary>
    public partial class DashboardChartFactory
    {
        public static DashboardChartFactory Instance { get; } = new DashboardChartFactory();

        static int Width => Preferences.Get("ChartLineWidth", 3);

        /// <summary>A line chart and the multi chart that stands for it get the same look.</summary>
        public void UpdateChartAppearanceDefaults(ChartItem chart, MultiChartItem equivalent)
        {
            chart.Series.StrokeWidth = Width;
            equivalent.Series.StrokeWidth = Width;
        }

        public void UpdateMCChartAppearanceDefaults(ChartItem source, ChartItem chart) => chart.Series.StrokeWidth = Width;
    }
}
