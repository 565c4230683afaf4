/*
 * Dashboard settings page that only loads its XAML. Each handler here has an empty body: page
 * lifecycle, theme apply and tap, backup, restore, background image pick and reset, and dashboard
 * reset. Using these controls runs no logic from this file.
 */
using System;
using CaltaZo;
using CaltaZo.Settings;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings.SettingsV3
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsDashboardV3 : ContentPage
    {
        public SettingsDashboardV3()
        {
            // Loads the compiled XAML and binds the event handlers named in it, so each named
            // handler must exist even though its body is empty.
            InitializeComponent();
        }

        private void SettingsPage_Disappearing(object sender, EventArgs e)
        {
        }

        private void SettingsPage_Appearing(object sender, EventArgs e)
        {
        }

        private void btnApplyDashboardTheme_Clicked(object sender, EventArgs e)
        {

        }

        private async void DashboardThemeItem_Tapped(object sender, EventArgs e)
        {
        }

        private async void btnBackup_Clicked(object sender, EventArgs e)
        {
        }

        private async void btnRestore_Clicked(object sender, EventArgs e)
        {
        }

        private async void btnPickBackgroundImage_Clicked(object sender, EventArgs e)
        {
        }

        private void btnResetImage_Clicked(object sender, EventArgs e)
        {
        }

        private async void btnResetDashboard_Clicked(object sender, EventArgs e)
        {
        }
    }
}
