/*
 * Applies a dashboard tile's label, series and title settings to its bar chart and its text item.
 */
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace CaltaZo.Dashboard.DashboardGauges
{
    public partial class MultiPidBarChart
    {
        void ApplyLabelSettings(DashboardItem item, bool showAllLabels)
        {
            ValueAxis.ShowAllLabels = showAllLabels;
            // A legend font size of zero or less keeps the axis's current size.
            ValueAxis.LabelStyle.FontSize = item.FontSizeLegend > 0 ? item.FontSizeLegend : ValueAxis.LabelStyle.FontSize;
        }

        /// <summary>One bar series of the tile's recorded values, named like the tile.</summary>
        void BindSeriesData(DashboardItem item, Label name)
        {
            // Clearing first leaves exactly one series after each bind.
            ChartItem.Series.Clear();
            // The label falls back to the tile's title when the name label has no text.
            ChartItem.Series.Add(new ColumnSeries { ItemsSource = item.History, XBindingPath = "Time", YBindingPath = "RecordedValue", Label = name.Text ?? item.Title });
        }
    }

    public partial class SimpleTextItem
    {
        void ApplyTextSettings(DashboardItem item, Label name)
        {
            var o = item.RuntimeObject;
            // A size of zero or a default colour keeps the label's own value.
            if (o.TitleFontSize > 0) name.FontSize = o.TitleFontSize;
            if (o.TitleTextColor != default) name.TextColor = o.TitleTextColor;
        }
    }
}
