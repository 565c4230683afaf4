/*
 * Builds one row per chart series of a MultiChartViewModel, each with a colored legend and its own
 * chart with category and numeric axes. While the page is shown, its PIDs are registered with
 * LiveData, which reads them in a loop while the adapter is connected. The values are plotted into
 * the series. The static constructor subscribes once for all pages, and pushes an info popup
 * modally on the page that sent the message.
 */
using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;
using CaltaZo.OBD2.Services;
using CaltaZo.ViewModels;
using CaltaZo.Views.Popups;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace CaltaZo.Pages
{
    /// <summary>
    /// One chart row per PID (legend and line over time), read by the live data service while the page is
    /// shown; its info popup opens as a modal page.
    /// </summary>
    public partial class LiveDataMultiChartPageV2
    {
        /// <summary>Where the multi-chart's zoom starts.</summary>
        public enum ZoomMode { Top, Bottom }

        /// <summary>
        /// The static constructor runs once per type, so one subscription serves every instance,
        /// and the sending page is the one that navigates.
        /// </summary>
        static readonly object infoScreenReceiver = new object();

        static LiveDataMultiChartPageV2()
        {
            MessagingCenter.Subscribe<LiveDataMultiChartPageV2, ChartInfoPopup>(infoScreenReceiver, "ShowChartPageInfoScreen", (page, popup) => page.Navigation.PushModalAsync(popup));
        }

        public MultiChartViewModel ViewModel { get; private set; }

        static readonly Color[] colors = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown };

        void BuildCharts(List<IPIDFloatValue> pids)
        {
            // BuildCharts must run before the page appears, because OnAppearing and OnDisappearing
            // read ViewModel.
            ViewModel = new MultiChartViewModel(pids);
            int i = 0;
            foreach (var lineseries in ViewModel.Charts)
            {
                // Colors cycle through the six entries, so the seventh series (i = 6) is blue
                // again.
                var color = colors[i++ % colors.Length];
                lineseries.Color = color;
                lineseries.PropertyChanged += Lineseries_PropertyChanged;

                var primary = new CategoryAxis();
                primary.LabelCreated += numAxis_LabelCreated;
                var values = new NumericalAxis();
                values.LabelCreated += valueAxis_LabelCreated;
                values.ActualRangeChanged += NumericalAxisActualRangeChanged;
                var chart = new SfChart { PrimaryAxis = primary, SecondaryAxis = values };
                chart.Series.Add(lineseries);

                var legend = new StackLayout { Orientation = StackOrientation.Horizontal };
                legend.Children.Add(new ChartSvgImage { Color = color });
                // The unit follows a comma only when it is set, as in "Speed, km/h".
                legend.Children.Add(new Label { Text = lineseries.Name + (string.IsNullOrEmpty(lineseries.PID?.Unit) ? "" : ", " + lineseries.PID.Unit) });

                var row = new Grid { BindingContext = lineseries };
                row.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                row.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                row.Children.Add(legend, 0, 0);
                row.Children.Add(chart, 0, 1);
                chartListView.Items.Add(row);
            }
        }

        /// <summary>
        /// Series whose PID is null or not a PID are left out of the live reading.
        /// </summary>
        IEnumerable<PID> ChartPIDs => ViewModel.Charts.Select(c => c.PID).OfType<PID>();

        /// <summary>While the page is shown the live data service reads its PIDs and each reading becomes a point.</summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            ViewModel.Charts.ForEach(c => c.StartPlotting());
            // AddDynamicPIDs also starts LiveData's loop if it is not running and the adapter is
            // connected.
            LiveData.AddDynamicPIDs(ChartPIDs);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Once no dynamic PIDs remain, LiveData's loop ends at its next pass.
            LiveData.RemoveDynamicPIDs(ChartPIDs);
            ViewModel.Charts.ForEach(c => c.StopPlotting());
        }
    }
}
