/*
 * Main connection settings page. Its handlers open the profile selector, the expert page and
 * localized help pages, start a connection to a found device, clear or export the log, and adjust
 * which controls are shown when the connection type changes. Page pushes without await are started
 * and not waited on.
 */
using CaltaZo.Settings;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsConnectionPage : ContentPage
    {
        public SettingsConnectionPage()
        {
            InitializeComponent();
        }

        private void btnProfileSelector_Clicked(object sender, System.EventArgs e)
        {
            _ = Navigation.PushAsync(new ProfileSelectorV2Page());
        }

        private void btnAdvancedConnection_Clicked(object sender, System.EventArgs e)
        {
            // Setting this flag before opening the expert page also keeps the WiFi option visible
            // from then on, because the connection-type handler below shows those controls
            // whenever the flag is set.
            Global_Procedures.EnableRootSecretMenu = true;

            _ = Navigation.PushAsync(new SettingsConnectionExpertPage());
        }

        private void btnClearLog_Clicked(object sender, System.EventArgs e)
        {
            ylogWebView.Source = "about:blank";
        }

        private void btnSelectDevice_Clicked(object sender, System.EventArgs e)
        {
            _ = Globals.ConnectToToFoundDeviceAsync();
        }

        private async void btnExportLog_Clicked(object sender, System.EventArgs e)
        {
            await Globals.SaveLogFile("debuglog");
        }

        private async void btnConnectionGuide_Clicked(object sender, System.EventArgs e)
        {
            HtmlWebViewPage viewPage = new HtmlWebViewPage(Globals._("Help:  Connection Guide"), Color.Yellow, true, "");
            await Navigation.PushAsync(viewPage);
            // The help address is assigned only after the page has been pushed. The Russian link
            // is chosen when the UI culture's two-letter code is "ru"; any other language gets the
            // default link.
            viewPage.MyWebView.Source = LocalizationResourceManager.Current.CurrentCulture.TwoLetterISOLanguageName == "ru" ?
                 Globals.ManualHelpLinks.ConnectionGuide_Link_ru : Globals.ManualHelpLinks.ConnectionGuide_Link;
        }

        private void btnConnectionType_StateChanged(object sender, Syncfusion.XForms.Buttons.StateChangedEventArgs e)
        {
            // Background troubleshooting is enabled only when the connection type is Bluetooth.
            btnDroidBackgroundTrobleshooting.IsEnabled =
                SharedSettings.Current.ConnectionType == ConnectionTypes.Bluetooth;

            rbConnectionWiFi.IsVisible =
            lbConnectionWiFiSettings.IsVisible =
                SharedSettings.Current.ConnectionType == ConnectionTypes.WiFi || Global_Procedures.EnableRootSecretMenu;
            // Running utilities are stopped on every connection-type state change, after the
            // visibility updates, so they do not keep running across a switch.
            Globals.StopAllUtilities();
        }

        private async void BtnDroidBackgroundTrobleshooting_Clicked(object sender, System.EventArgs e)
        {
            HtmlWebViewPage viewPage = new HtmlWebViewPage(Globals._("Help: Background troubleshooting (Droid)"), Color.Yellow, true, "");
            await Navigation.PushAsync(viewPage);
            viewPage.MyWebView.Source = LocalizationResourceManager.Current.CurrentCulture.TwoLetterISOLanguageName == "ru" ?
                Globals.ManualHelpLinks.BackgroundTroubleshooting_Link_ru : Globals.ManualHelpLinks.BackgroundTroubleshooting_Link;
        }
    }
}
