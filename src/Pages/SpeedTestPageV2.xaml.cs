/*
 * Speed test page that shows a help action sheet each time it appears, until the user picks "Don't
 * show again", which stores false under the "firstStart" preference. Picking one of the other four
 * topics opens a help page through Launcher.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpeedTestPageV2 : ContentPage
    {
        public SpeedTestPageV2()
        {
            InitializeComponent();
        }

        private void Page_Appearing(object sender, EventArgs e)
        {
            // The default of true makes the sheet appear on the first visit.
            if (Preferences.Get("firstStart", true))
                btnInfo_Clicked(this, e);
        }

        private async void btnInfo_Clicked(object sender, EventArgs e)
        {
            var choice = await DisplayActionSheet("Help", "Don't show again", "Okay", "Speed test", "Sensors all-round", "How to use", "Internet Speed test");
            var link = string.Empty;
            switch (choice)
            {
                case "Don't show again":
                    Preferences.Set("firstStart", false);
                    break;
                case "Speed test":
                    link = "https://www.obd-help.example/learn_more/Speed-test";
                    break;
                case "Sensors all-round":
                    link = "https://www.obd-help.example/learn_more/Sensors-all-round";
                    break;
                case "How to use":
                    link = "https://www.obd-help.example/learn_more/CarScanner-with-Speedometer";
                    break;
                case "Internet Speed test":
                    link = "https://www.obd-help.example/learn_more/Internet-Speed-test";
                    break;
                default:
                    break;
            }
            // "Okay", "Don't show again" and dismissing the sheet all leave `link` empty, so no
            // page opens.
            if (!string.IsNullOrEmpty(link))
                await Launcher.OpenAsync(new Uri(link));
        }
    }
}
