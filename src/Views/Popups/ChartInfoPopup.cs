/*
 * Builds a modal page with one label per chart of the view model, giving its last value and
 * plotted range, and a Cancel button that pops the modal.
 */
using System.Globalization;
using CaltaZo.ViewModels;
using Xamarin.Forms;

namespace CaltaZo.Views.Popups
{
    /// <summary>The multi-chart's info: for each line its PID, the last value and the lowest and highest plotted.</summary>
    public class ChartInfoPopup : ContentPage
    {
        public Button btnCancel;

        public ChartInfoPopup(MultiChartViewModel viewModel)
        {
            var layout = new StackLayout();
            foreach (var chart in viewModel.Charts)
            {
                string unit = chart.PID?.Unit ?? "";
                layout.Children.Add(new Label { Text = $"{chart.Name}: {Format(chart.LastValue)} {unit} ({Format(chart.MinPlotted)} .. {Format(chart.MaxPlotted)})" });
            }
            btnCancel = new Button { Text = "Cancel" };
            btnCancel.Clicked += (s, e) => Navigation.PopModalAsync();
            layout.Children.Add(btnCancel);
            Content = layout;
        }

        /// <summary>
        /// NaN prints as "-". Other values round to at most two decimals with a dot in any culture,
        /// so 3.14159 gives 3.14 and 2.5 gives 2.5.
        /// </summary>
        static string Format(double value) => double.IsNaN(value) ? "-" : value.ToString("0.##", CultureInfo.InvariantCulture);
    }
}
