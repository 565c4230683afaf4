/*
 * Runs diagnostic-trouble-code (DTC) read or clear requests, shows the merged codes and errors as
 * they arrive, and can export them as a report. The constructor wraps the requests in
 * `_uniqueDTCStorage`, hooks `_progress` and the page lifetime events, then `Init` starts reading,
 * loads stored results or starts clearing, depending on the mode. The read and clear handlers hide
 * the action buttons, empty `_dtcItems` and give `_progress` to the storage. Each progress report
 * re-merges the storage and copies `UniqueDTCs` and `Errors` into the bound collections on the
 * main thread. The queue handler does the same for errors only, and once no requests remain it
 * calls `btnCancel_Clicked`, which stops the reader and brings back the navigation and export
 * buttons.
 */
using CaltaZo.Core.Environment.IO;
using CaltaZo.DbModels;
using CaltaZo.DbModels.ModelsList;
using CaltaZo.DbModels.ModelsType;
using CaltaZo.Report.Create;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Syncfusion.ListView.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static CaltaZo.DTC.DTCWizardSetupPage;

namespace CaltaZo.DTC
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DTCWizardResultsPage : ContentPage
    {
        public DTCWizardResultsPage(DTCWizardSetupPage.DTCMode mode, OBDRequest[] commands)
        {
            InitializeComponent();

            // All later reads, clears, counts and error checks go through this single storage
            // object, built from the requests that were passed in.
            _uniqueDTCStorage = new UniqueDTCStorage(commands);

            // `ReadDTC`, `ReadAllDTCs` and `ClearDTC` receive this reporter, so each report they
            // make reaches `ProgressChanged`.
            _progress = new Progress<string>();
            _progress.ProgressChanged += ProgressChanged;

            Appearing += ContentPage_Appearing;
            Disappearing += ContentPage_Disappearing;

            // Runs last, after the storage, the reporter and the event handlers exist, because the
            // read and clear paths use all of them.
            Init(mode, commands);
        }

        private void Init(DTCWizardSetupPage.DTCMode mode, OBDRequest[] commands)
        {
            // The buttons are called directly with a null sender. Any mode other than Read or Load
            // falls through to clearing.
            if (mode == DTCWizardSetupPage.DTCMode.Read)
                btnRead_Clicked(null, EventArgs.Empty);
            else if (mode == DTCWizardSetupPage.DTCMode.Load)
                UpdateDTCList();
            else
                btnClear_Clicked(null, EventArgs.Empty);
        }

        private void UpdateDTCList()
        {
            // The list is shown only when `Errors` is empty. With any error, an alert built from
            // resource strings is shown instead, and `lvDTC` and `_dtcItems` are left unchanged.
            if (_uniqueDTCStorage.Errors.Count == 0) //All ECUS requests successful completed
            {
                _uniqueDTCStorage.Combine();
                lvDTC.IsVisible = true;
                _dtcItems.ReplaceRange(0, _dtcItems.Count, _uniqueDTCStorage.UniqueDTCs);
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () => await DisplayAlert(Resource.GetString(3204), Resource.GetString(3205), Resource.GetString(3207)));
            }
        }

        private void ContentPage_Appearing(object sender, EventArgs e)
        {
            DependencyService.Get<IScreenKeeper>().KeepScreenOn();

            viewAppBar.SetPaddingForStatusBar();

            // Copies the saved setting into `isBadDTCsRead` and uses the same value for the
            // panel's visibility. `btnCancel_Clicked` later reads the flag to decide whether Read
            // and Clear come back.
            collView.IsVisible = (isBadDTCsRead = GlobalSettings.Instance.Settings.IsBadDTCsRead);
            imgBulb.Source = collView.IsVisible ? "ic_bulb_filled.png" : "ic_bulb.png";
        }

        private void ProgressChanged(object sender, string progress)
        {
            // Re-merges before counting, so the label shows the number of unique codes after
            // duplicates across requests are combined.
            _uniqueDTCStorage.Combine();
            lblDtcCount.Text = _uniqueDTCStorage.UniqueDTCs.Count.ToString("D");

            Device.BeginInvokeOnMainThread(() =>
            {
                // `ReplaceRange` from 0 over the whole count swaps out the full contents, so the
                // list always mirrors the storage rather than adding to it.
                _dtcItems.ReplaceRange(0, _dtcItems.Count, _uniqueDTCStorage.UniqueDTCs);
                _activeErrors.ReplaceRange(0, _activeErrors.Count, _uniqueDTCStorage.Errors);
            });
        }

        private void OBDReader_DTCReadingQueueProgress(object sender, int requestsInQueueLeft)
        {
            // `errors` is copied with `ToList` before `ResetErrors` runs, so the deferred
            // main-thread update still sees the errors after the storage has been emptied.
            if (_uniqueDTCStorage.HasErrors)
            {
                _uniqueDTCStorage.Combine();
                var errors = _uniqueDTCStorage.Errors.ToList();
                Device.BeginInvokeOnMainThread(() => _activeErrors.ReplaceRange(0, _activeErrors.Count, errors));
                _uniqueDTCStorage.ResetErrors();
            }
            // Zero requests left is treated as the end of the run: the cancel handler stops the
            // reader and restores the buttons.
            if (requestsInQueueLeft == 0)
                btnCancel_Clicked(btnClear, EventArgs.Empty);
        }

        /// <summary>
        /// Handler called when requests reading of DTC finished either successful either not
        /// </summary>
        private void FinishRead()
        {
            switch (_uniqueDTCStorage.Mode)
            {
                case DTCWizardSetupPage.DTCMode.Read:
                    // Example: 5 requests and 2 entries in `Errors` gives the text "3/5 OK: read
                    // DTCs". `ResetErrors` in the queue handler empties `Errors`, so only the
                    // errors present when this runs are counted.
                    var reads_count = _uniqueDTCStorage.Requests.Count();
                    var fail_reads_count = _uniqueDTCStorage.Errors.Count;
                    var success_reads_count = reads_count - fail_reads_count;
                    ShowStatus(String.Format("{0}/{1} OK: read DTCs", success_reads_count, reads_count), Color.Green);
                    break;
                case DTCWizardSetupPage.DTCMode.Clear:
                    FinishClear();
                    break;
                default:
                    break;
            }
        }

        private void FinishClear()
        {
            // Same arithmetic as the read case. For example, 4 clear requests with 1 error shows
            // "3/4 OK: clear DTCs" in blue.
            var clears_count = _uniqueDTCStorage.Requests.Count();
            var fail_clears_count = _uniqueDTCStorage.Errors.Count;
            var success_clears_count = clears_count - fail_clears_count;
            ShowStatus(String.Format("{0}/{1} OK: clear DTCs", success_clears_count, clears_count), Color.Blue);
        }

        private void ContentPage_Disappearing(object sender, EventArgs e)
        {
            DependencyService.Get<IScreenKeeper>().LetScreenOff();
            // Unhooks the queue handler and stops the reader when the page leaves the screen, and
            // releases the keep-screen-on request made in `ContentPage_Appearing`.
            _reader.DTCReadingQueueProgress -= OBDReader_DTCReadingQueueProgress;
            _reader.StopRead();
        }

        private void btnCancel_Clicked(object sender, EventArgs e)
        {
            _reader.StopRead();
            btnCancel.IsVisible = false;
            oneLinkDTCClearButton.IsVisible = false;
            // When the bad-DTC panel is on, Read and Clear stay hidden. Back and Export always
            // come back.
            if (isBadDTCsRead)
            {
                btnRead.IsVisible = false;
                btnClear.IsVisible = false;
            } 
            else {
                btnRead.IsVisible = true;
                btnClear.IsVisible = true;
            }
            btnBack.IsVisible = true;
            btnExportReport.IsVisible = true;
        }

        private void btnBack_Clicked(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        private void lv_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            // The tapped item is cast to `DTCItemV2` and opened in a detail page with the current
            // `_contentType`.
            var dtcItem = (DTCItemV2)e.ItemData;
            Device.BeginInvokeOnMainThread((() =>
            {
                Navigation.PushAsync(new DTCItemPage(dtcItem, _contentType));
            }));
        }

        private void btnClear_Clicked(object sender, EventArgs e)
        {
            btnClear.IsVisible = false;
            oneLinkDTCClearButton.IsVisible = false;
            btnRead.IsVisible = false;
            btnCancel.IsVisible = true;
            btnExportReport.IsVisible = false;
            ShowStatus("Clearing...Keep the current electrical state!", Color.Blue);

            // Empties the list before the clear starts, so codes from an earlier read are not
            // shown during or after clearing.
            lock (_dtcItems) { _dtcItems.Clear(); }

            lvDTC.IsVisible = false;
            _uniqueDTCStorage.ClearDTC(_progress);
        }

        private void btnRead_Clicked(object sender, EventArgs e)
        {
            btnClear.IsVisible = false;
            oneLinkDTCClearButton.IsVisible = false;
            btnRead.IsVisible = false;
            btnCancel.IsVisible = true;
            btnExportReport.IsVisible = false;
            ShowStatus("Reading...", Color.Blue);

            lock (_dtcItems) { _dtcItems.Clear(); }

            lvDTC.IsVisible = false;


            // Exactly one request goes through `ReadDTC`. Any other count, including zero, goes
            // through `ReadAllDTCs`.
            if (_uniqueDTCStorage.Requests.Count() == 1)
            {
                _uniqueDTCStorage.ReadDTC(_progress);
            }
            else
            {
                _uniqueDTCStorage.ReadAllDTCs(_progress);
            }
        }

        private void ClearOneLinkButton_Clicked(object sender, EventArgs e)
        {
        }

        private void btnExportReport_Clicked(object sender, EventArgs e)
        {
            // `dataItems` refers to the live collection. The `List` built below it copies the
            // items as they are at the moment of export.
            ObservableCollection<DTCItemV2> dataItems = _dtcItems;
            // Vehicle details come from `VehicleInEdit`. `Engine` joins engine, fuel type and
            // induction type with slashes, and the name is "DTC_" plus the time formatted with
            // spaces between its parts.
            DataDbModel data = new DataDbModel()
            {
                Date = DateTime.Now,
                Name = "DTC_" + DateTime.Now.ToString("yyyy MM dd HH mm ss"),
                Path = DataFolderPath() + "/DTCReport",
                FileMask = "*.txt" + ";" + "*.mil",
                PluginVersion = "1.0.0",
                VehicleModule = "DT",
                CarName = GlobalSettings.Instance.Settings.VehicleInEdit.Brand,
                Model = GlobalSettings.Instance.Settings.VehicleInEdit.Model,
                Year = GlobalSettings.Instance.Settings.VehicleInEdit.Year,
                Engine = GlobalSettings.Instance.Settings.VehicleInEdit.Engine + "/" + GlobalSettings.Instance.Settings.VehicleInEdit.FuelType + "/" + GlobalSettings.Instance.Settings.VehicleInEdit.InductionType,
                Trim = GlobalSettings.Instance.Settings.VehicleInEdit.Trim,
                Fuel = GlobalSettings.Instance.Settings.VehicleInEdit.FuelType,
                EngineOil = GlobalSettings.Instance.Settings.VehicleInEdit.OilType,
                Vin = GlobalSettings.Instance.Settings.VehicleInEdit.VIN,
                NumberOfCylinders = GlobalSettings.Instance.Settings.VehicleInEdit.NumberOfCylinders,
                ListItems = new List<ModelsTypeDbModel>(dataItems)
            };
            // The saved report path uses the same name as `data`, with a ".txt" extension under
            // "/DTCReport/".
            ModelsDbModel model = new ModelsDbModel()
            {
                Name = "Diagnostic Trouble Codes",
                BtnClear = btnClear.Text,
                BtnRead = btnRead.Text,
                Path = DataHelpers.HistoryFolderPath("/DTCReport/" + data.Name + ".txt")
            };
            ReportHelpers reportHelpers = new ReportHelpers(data);
            reportHelpers.SetDTCModels(model);
            // A null result from `GenerateReport` shows an alert whose message ends with the
            // resolved data folder path.
            if (reportHelpers.GenerateReport() == null)
            {
                Device.BeginInvokeOnMainThread(() => DisplayAlert(
                    Resource.GetString(3235),
                    Resource.GetString(3244) + DataHelpers.DataFolderPath(data.Path),
                    Resource.GetString(3209)));
            }
        }
    }
}
