using Xamarin.Forms;

namespace CaltaZo.DTCv2.Datamonitor
{
    /// <summary>Shows the code of Request (its unit, kind and description) and the parameters given with it.</summary>
    public partial class DatamonitorPage : ContentPage
    {
        public static DtcMonitoringRequest Request { get; set; }

        public DatamonitorPage()
        {
            var dtc = Request.Dtc;
            Title = dtc.Code;
            Content = new StackLayout
            {
                Children =
                {
                    new Label { Text = dtc.Code + " " + dtc.Type },
                    new Label { Text = dtc.Description },
                    new Label { Text = dtc.ECU },
                    new ListView { ItemsSource = Request.Pids },
                }
            };
        }
    }
}
