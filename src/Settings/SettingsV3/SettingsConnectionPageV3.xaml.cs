/*
 * Connection settings page whose handlers each open another screen when a control is used. The
 * device list is reached through an absolute Shell route, while the other screens are pushed onto
 * this page's navigation stack, so Back returns here. Help topics open in PageContainerPage,
 * chosen by a key string. The recommendation handler asks ELM327Helper for a result code and maps
 * it to a profile name shown in an alert. The Appearing and Disappearing handlers are empty.
 */
using System;
using CaltaZo.DescPage;
using CaltaZo.Settings;
using CaltaZo.Settings.SettingsV3;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CaltaZo.Localization;

namespace CaltaZo.Settings.SettingsV3
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsConnectionPageV3 : ContentPage
    {
        public SettingsConnectionPageV3()
        {
            // Builds the controls from the compiled XAML and hooks up the handlers below by name,
            // so it must run before any of them can fire.
            InitializeComponent();
        }

        private void SettingsConnectionExpertV3_Disappearing(object sender, EventArgs e)
        {
        }

        private void SettingsConnectionExpertV3_Appearing(object sender, EventArgs e)
        {
        }
        private async void btnSelectDevice_Clicked(object sender, EventArgs e)
        {
            // The leading "//" makes this an absolute Shell route, which replaces the current
            // navigation stack instead of pushing onto it.
            await Shell.Current.GoToAsync("//DeviceListPage");
        }
        private async void btnProfileSelector_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new ProfileSelectorV2Page());
        }

        private async void BtnDroidBackgroundTrobleshooting_Clicked(object sender, EventArgs e)
        {
            // The key string picks which help content the container page loads.
            await Navigation.PushAsync(new DescPage.PageContainerPage("android_kill_app"));
        }

        private async void btnExportLog_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new LogPageV3());
        }
        private async void btnAdvancedConnection_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new SettingsConnectionExpertV3());
        }

        private async void btnConnectionGuide_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new PageContainerPage("start_connection"));
        }

        private async void CellWiFiTroubleshooting_Tapped(object sender, EventArgs e)
        {
            // The customtitle named argument passes a localized title to the help page.
            await Navigation.PushAsync(new PageContainerPage("android_troubleshooting_wifi_access", customtitle: AppResources.LCWlanTroubleshooting));
        }

        private async void btnRecomendations_Tapped(object sender, EventArgs e)
        {
            // The result code picks the message: 0 logs and returns, 1 to 3 name the Standard,
            // BT32Bit or BT48Bit profile, and any other value returns with no message.
            var result = await ELM327Helper.GetRecomendedProfile(this);
            switch (result)
            {
                case 0:
                    Console.WriteLine("canelled profile selection");
                    return;
                case 1:
                    // DisplayAlert is not awaited here, so the handler returns while the alert is
                    // still open.
                    DisplayAlert($"Recomendations for {SharedSettings._elmAdapter.ToString()}", "Standard", "Ok");
                    break;
                case 2:
                    DisplayAlert($"Recomendations for {SharedSettings._elmAdapter.ToString()}", "BT32Bit", "Ok");
                    break;
                case 3:
                    DisplayAlert($"Recomendations for {SharedSettings._elmAdapter.ToString()}", "BT48Bit", "Ok");
                    break;
                default:
                    return;
            }
        }

        private async void ELMErrors_Tapped(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new PageContainerPage("diag_obderrors"));
        }
    }
}
