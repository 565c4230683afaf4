/*
 * Entry page of the DTC wizard. The read and clear buttons each open `DTCWizardSetupPage` in the
 * matching mode, but only after a brand has been selected for the vehicle being edited. Otherwise
 * they show a warning and stay on this page. A third button opens the brand selection page.
 */
using CaltaZo.Core.Environment.IO;
using CaltaZo.Menu;
using CaltaZo.Settings;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static CaltaZo.DTC.DTCWizardSetupPage;

namespace CaltaZo.DTC
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DTCWizardStartPage : ContentPage
    {
        public DTCWizardStartPage()
        {
            InitializeComponent();
        }

        private async void BtnReadDTC_Clicked(object sender, EventArgs e)
        {
            // The setup page builds its request lists from `VehicleInEdit.DTCV2`, so a missing
            // brand is caught here, before any navigation.
            if (!GlobalSettings.Instance.Settings.VehicleInEdit.DTCV2.IsMakeSelected)
            {
                await DisplayAlert("Warning", "Brand was not selected! Selecting of brand can be done by selecting the light bulb button in the bottom right corner", "Ok");
                return;
            }

            var page = new DTCWizardSetupPage(DTCMode.Read);
            await Navigation.PushAsync(page);
        }

        private async void BtnClearDTC_Clicked(object sender, EventArgs e)
        {
            if (!GlobalSettings.Instance.Settings.VehicleInEdit.DTCV2.IsMakeSelected)
            {
                await DisplayAlert("Warning", "Brand was not selected! Selecting of brand can be done by selecting the light bulb button in the bottom right corner", "Ok");
                return;
            }

            var page = new DTCWizardSetupPage(DTCMode.Clear);
            await Navigation.PushAsync(page);
        }

        private void BtnSelectBrand_Clicked(object sender, EventArgs e)
        {
            var brandSelectionPage = new BrandSelectionPage();
            Navigation.PushAsync(brandSelectionPage);
        }

        private void ContentPage_Appearing(object sender, EventArgs e)
        {
            viewAppBar.SetPaddingForStatusBar();
        }

        private void ContentPage_Disappearing(object sender, EventArgs e)
        {
        }
    }
}
