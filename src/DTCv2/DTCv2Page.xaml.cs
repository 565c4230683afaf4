/*
 * Lists ECUs and the DTCs of the selected ECU. Selecting an ECU checks whether it is supported and
 * refills the picker. Selecting a DTC opens a data monitor for that code. Clearing sends the
 * selected ECU's single request to `DTCWizardResultsPage` in Clear mode. The bulb toggle shows or
 * hides the bad-DTC panel and stores the choice in settings.
 */
using CaltaZo.DTC;
using CaltaZo.DTCv2.Datamonitor;
using CaltaZo.DbModels;
using CaltaZo.ComponentExtensions.Modals;
using CaltaZo.ECUModels;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace CaltaZo.DTCv2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DTCv2Page : ContentPage, IDTCvXPage
    {
        public DTCv2Page()
        {
            InitializeComponent();
        }

        private void LvECUs_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // A null selection, raised when the selection is removed, resets the page instead of
            // loading an ECU.
            if (e.SelectedItem == null)
            {
                Reset();
                return;
            }

            var das = (IECU)e.SelectedItem;
            CheckIfECUIsSupported(das);
            FillEcuPickerAndSetDTCV2();

            lvDTCs.ScrollTo(0, 0);
        }

        private void LvDTCs_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
                return;

            // `DatamonitorPage` reads this static `Request`, so it must be set before the page is
            // pushed. The vehicle's list items are cast to `PidDbModel`.
            DatamonitorPage.Request = new DtcMonitoringRequest((DTCItemV2)e.SelectedItem, _contentType,
                _vehicleDbModel.ListItems.AsEnumerable().Cast<PidDbModel>());
            Navigation.PushAsync(new DatamonitorPage());
            lvDTCs.SelectedItem = null; // Desect the item to be able to select it again
        }

        private void btnExpand_Clicked(object sender, EventArgs e)
        {
            GlobalSettings.Instance.OpenModalAsync(
                new ModalSettingsSelections(GlobalSettings.Instance.Settings.VehicleInEdit.GetAllECUModels()), 0.8);
        }

        private async void BtnClearECUDTC_Clicked(object sender, EventArgs e)
        {
            // A one-item array makes the results page run its clear path for this ECU only, with
            // `_contentType` choosing the request.
            OBDRequest[] commands = { _ecu.GetDTCRequest(_contentType) };
            var clear = new DTCWizardResultsPage(DTCWizardSetupPage.DTCMode.Clear, commands);
            await Navigation.PushAsync(clear);
        }

        private void LabelBadDTCTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The chained assignment flips the panel, the bulb and `isBadDTCsRead` together. The
            // stored setting is what `DTCWizardResultsPage` reads when it appears.
            collView.IsVisible = imgBulb.IsVisible = (isBadDTCsRead = !collView.IsVisible);
            imgBulb.Source = collView.IsVisible ? "ic_bulb_filled.png" : "ic_bulb.png";
            GlobalSettings.Instance.Settings.IsBadDTCsRead = isBadDTCsRead;
        }

        private void btnToOldStyle_Clicked(object sender, EventArgs e)
        {
            GlobalSettings.Instance.Settings.IsNewStyleDTC = false;
            GlobalSettings.Instance.SaveSettings();
        }
    }
}
