/*
 * Builds a scrolling page that stacks one line chart for each visible record of the container's
 * visible feed, sorted by name, with every chart plotting that record's points by their time and
 * speed fields.
 */
using System.Linq;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace CaltaZo.DataRecorder
{
    /// <summary>One chart for each kept channel of a recorded trip, for channels of different units.</summary>
    public partial class DataRecorderMultipleChartViewerPage : ContentPage
    {
        public DataRecorderMultipleChartViewerPage(IDataRecordContainer recorder)
        {
            var stack = new StackLayout();
            foreach (var r in recorder.VisibleFeed.DataRecords.Where(r => r.IsVisible).OrderBy(r => r.Name))
            {
                var chart = new SfChart();
                // The points are looked up by the record's DataIndex, so they do not depend on
                // where the record falls in the name order.
                chart.Series.Add(new LineSeries { Label = r.Name, ItemsSource = recorder.VisibleFeed.GetRecord(r.DataIndex).records, XBindingPath = "time", YBindingPath = "speed" });
                stack.Children.Add(chart);
            }
            Content = new ScrollView { Content = stack };
        }
    }
}
