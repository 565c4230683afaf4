/*
 * Runs the app's main page. It wires the shared OBD reader's status and progress events to the
 * connect, disconnect and simulation buttons, the status and progress labels and the unit picker,
 * and its button handlers open the feature pages. Each time the page appears, Initialize stores
 * the page in the static Instance, binds it to the shared settings, keeps one subscription to each
 * reader event, applies the current state at once and checks the adapter version. Status changes
 * run through OBD_StatusChanged into SetButtonsDependingOnOBDStatus, which also reloads the PID
 * lists when the selected unit changes, using the same remembered unit id as the picker handler.
 */
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using SettingsView;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SimpleMainPage : ContentPage
    {
        public SimpleMainPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only in Initialize, so it stays null until the page first appears; the static
        /// activity-frame helpers below dereference it and throw before then.
        /// </summary>
        public static SimpleMainPage Instance { get; private set; }
        internal void btnSettings_Clicked(System.Object sender, System.EventArgs e)
        {
            App.Current.MainPage.ShowModalViewAsync(AppShell.SettingsPageWrapper);
        }

        internal void btnFuelStatistics_Clicked(System.Object sender, System.EventArgs e)
        {
            Navigation.PushModalAsync(new Pages.FuelStatisticsDatePeriodSelectorPage(new ViewModels.DriveCycleViewModel(DataRecorder.DataRecorderContainer.Current)));
        }

        internal void btnPurchase_Clicked(System.Object sender, System.EventArgs e)
        {
            Navigation.PushModalAsync(new NavigationPage(new InAppPurchasePage()));
        }

        internal void btnGarage_Clicked(System.Object sender, System.EventArgs e)
        {
            Navigation.PushModalAsync(new NavigationPage(new Settings.SettingsGarage()));
        }

        /// <summary>
        /// Runs on every Appearing, so each step here must be safe to repeat; any exception stops
        /// the remaining steps and is reported by the catch at the end.
        /// </summary>
        void Initialize()
        {
            // Builds the warning from the app version, a translated text and the adapter version,
            // then shows it on this page.
            async Task ShowIncompatibleVersionAlert()
            {
                string message = $"App: Version {SingletonSettings.TrueVersion}{Environment.NewLine}{Environment.NewLine}"
                        + TranslateExtension.GetValueFromDictionaryAsync("Adapter_OC_VERSIONS_INCOMPATIBLE") + $" v.{SingletonSettings.Instance.AdapterVersion}";

                await DisplayAlert(
                    TranslateExtension.GetValueFromDictionaryAsync("Warning"), message,
                    "OK");
            }

            try
            {
                if (Device.RuntimePlatform == Device.iOS)
                    btnQr_code_scanner.Source = "qr_code_scanner_iOS_2";

                // Must come before ConnectOnLaunch, which can call btnConnect_Clicked, whose
                // ShowActivityFrame reads Instance.
                Instance = this;
                BindingContext = SingletonSettings.Instance;
                ConnectOnLaunch();
                // Removing the handler before adding it keeps exactly one subscription however
                // often the page appears; removing a handler that is not attached does nothing.
                SingletonSettings.OBD_Reader.StatusChanged -= OBD_StatusChanged;
                SingletonSettings.OBD_Reader.StatusChanged += OBD_StatusChanged;
                SingletonSettings.OBD_Reader.ProgressChanged -= Initprogress_ProgressChanged;
                SingletonSettings.OBD_Reader.ProgressChanged += Initprogress_ProgressChanged;
                // Applies the current status and progress at once, since the handlers only fire on
                // later changes and the buttons and labels would otherwise keep their XAML defaults
                // (a connect made at launch may be over before the page subscribes).
                OBD_StatusChanged(SingletonSettings.OBD_Reader.MyStatus);
                Initprogress_ProgressChanged(this, SingletonSettings.OBD_Reader.StatusText);

                // Checks the adapter version only when the setting asks for it.
                if (Options.ST_Settings.CheckOCVersionForDataReading == true)
                {
                    // Modules other than CANHACKER are checked only when the version does not
                    // start with 'M'; an empty AdapterVersion makes that index throw, which the
                    // catch below reports, and the later steps are skipped.
                    if (SingletonSettings.Instance.ParsedAdapterInfoObject.ocModul == "CANHACKER")
                    {
                        // Ordinal comparison of the version strings: "0850" sorts before "0900"
                        // and raises the alert, while "0900" or "0910" do not.
                        if (string.CompareOrdinal(SingletonSettings.Instance.AdapterVersion, "0900") < 0)
                        {
                            // Runs the alert off this call, so Initialize does not wait for the
                            // user to close it, and marshals the alert back to the main thread.
                            Task.Run(async () => { await Device.InvokeOnMainThreadAsync(async () => await ShowIncompatibleVersionAlert()); });
                        }
                    }
                    else if (SingletonSettings.Instance.AdapterVersion[0] != 'M')
                    {
                        // Release dates are compared as digit strings in year-month-day order,
                        // which sort like the dates themselves; both this and the version
                        // condition must hold.
                        if (SingletonSettings.SoftwareReleaseDate.CompareTo("20230910") >= 0 && string.CompareOrdinal(SingletonSettings.Instance.AdapterVersion, "0900") < 0)
                        {
                            Task.Run(async () => { await Device.InvokeOnMainThreadAsync(async () => await ShowIncompatibleVersionAlert()); });
                        }

                    }
                }
                if (SingletonGarageData.SelectedGarage.NeedToShowAd && SingletonSettings.FreeVersion)
                    AdsInitialize();
                // Tells each registered listener to refresh, as GetPidsForEcuSelected also does
                // after reloading PIDs.
                foreach (PageDisappearListener pageDisappeared in SingletonSettings.PageDisappearListeners)
                    pageDisappeared.PageDisappeared();
                SingletonSettings.SubscribeToSimulatedPidsDataChanged();

                if (SingletonSettings.FreeVersion)
                {
                    RemoveCSV();
                }
            }
            catch (Exception ex)
            {
                Analytics.TrackEvent(ex.ToString());
                this.DisplayAlert(TranslateExtension.GetValueFromDictionaryAsync("Error"), ex.ToString(), TranslateExtension.GetValueFromDictionaryAsync("OK"));
            }

        }
        
        void LabelNewVersion_Clicked(object sender, EventArgs e)
        {
        }

        internal void btnVersions_Clicked(System.Object sender, System.EventArgs e)
        {
            this.Navigation.PushAsync(new Pages.EcuInfoPageV2());
        }

        internal void btnCoding_Clicked(System.Object sender, System.EventArgs e)
        {
            var page = new PageWrapper(new CaltaZo.Coding.CodingModeSelection());
            // Dont show label in settings menu with same message
            page.NeedToShowCaptionLabel = false;
            App.Current.MainPage.ShowModalViewAsync(page);
        }

        void AdsInitialize()
        {
        }

        void RemoveCSV()
        {
        }
        /// <summary>
        /// Warns that leaving will disconnect when simulation is on, or when the reader uses BLE
        /// (past BleNotStarted), WiFi, USB or BT, and the event bus has subscribers.
        /// </summary>
        void AskForExit()
        {
            try
            {
                if (Options.ST_Settings.SimulationOption.Value == true
                    || (SingletonSettings.OBD_Reader != null
                        && ((SingletonSettings.OBD_Reader.ActualOBD_ADAPTER == "BLE"
                             && SingletonSettings.OBD_Reader.MyStatus != OBDDataReaderStatus.BleNotStarted)
                            || SingletonSettings.OBD_Reader.ActualOBD_ADAPTER == "WiFi"
                            || SingletonSettings.OBD_Reader.ActualOBD_ADAPTER == "USB"
                            || SingletonSettings.OBD_Reader.ActualOBD_ADAPTER == "BT")
                    )
                    && SingletonEventBus.INSTANCE.eventBus.HasSubscribers
                    )
                {
                    this.DisplayAlert("Warning", "If you exit, disconnect will be executed", "OK");
                }
            }
            catch (Exception ex)
            {
                Analytics.TrackEvent(ex.ToString());
                this.DisplayAlert(TranslateExtension.GetValueFromDictionaryAsync("Error"), ex.ToString(), TranslateExtension.GetValueFromDictionaryAsync("OK"));
            }
        }
        /// <summary>
        /// On Android, while Bluetooth permissions have not been received, runs the connect handler
        /// with null arguments.
        /// </summary>
        void ConnectOnLaunch()
        {
            try
            {
                if (!SingletonSettings.IsBluetoothPermissionsReceived && Device.RuntimePlatform == Device.Android)
                {
                    btnConnect_Clicked(null, null);
                }
            }
            catch (Exception ex)
            {
                Analytics.TrackEvent(ex.ToString());
                this.DisplayAlert(TranslateExtension.GetValueFromDictionaryAsync("Error"), ex.ToString(), TranslateExtension.GetValueFromDictionaryAsync("OK"));
            }

        }
        private void Page_SizeChanged(object sender, EventArgs e)
        {
        }

        private void ConnectPage_Appearing(object sender, EventArgs e)
        {
            try
            {
                Initialize();
            }
            catch (Exception ex)
            {
                Analytics.TrackEvent(ex.ToString());
                this.DisplayAlert(TranslateExtension.GetValueFromDictionaryAsync("Error"), ex.ToString(), TranslateExtension.GetValueFromDictionaryAsync("OK"));
            }
        }

        private void ConnectPage_Disappearing(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Outside simulation mode both simulation buttons stay visible; in simulation mode only
        /// one of the pair is shown.
        /// </summary>
        void OBD_StatusChanged(OBDDataReaderStatus NewStatus)
        {
            try
            {
                btnStartSimulation.IsVisible = true;
                btnStopSimulation.IsVisible = true;
                if (Options.ST_Settings.SimulationOption.Value == true)
                {
                    // These four states count as an active session, so only Stop is offered; any
                    // other state shows only Start.
                    if (NewStatus == OBDDataReaderStatus.ConnectingToCar
                        || NewStatus == OBDDataReaderStatus.Connected
                        || NewStatus == OBDDataReaderStatus.DataReceiving
                        || NewStatus == OBDDataReaderStatus.Scanning)
                    {
                        btnStartSimulation.IsVisible = false;
                        btnStopSimulation.IsVisible = true;
                    }
                    else
                    {
                        btnStartSimulation.IsVisible = true;
                        btnStopSimulation.IsVisible = false;
                    }
                }
                // Applied after the visibility step so the enabled states and the unit check
                // follow the same status.
                SetButtonsDependingOnOBDStatus();
            }
            catch (Exception ex)
            {
                Analytics.TrackEvent(ex.ToString());
                this.DisplayAlert(TranslateExtension.GetValueFromDictionaryAsync("Error"), ex.ToString(), TranslateExtension.GetValueFromDictionaryAsync("OK"));
            }
        }

        /// <summary>
        /// Last unit id for which PID lists were loaded; the picker handler and
        /// SetButtonsDependingOnOBDStatus both compare against it and update it before reloading,
        /// so one change reloads once.
        /// </summary>
        string _previousCurrectEcuId = null;
        void cbECUID_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null or non-string selection is stored as an empty id, which still counts as a
                // change when the previous id differs.
                SingletonSettings.Instance.CurrentCanBusId = cbECUID.SelectedItem as string ?? "";
                string newUserCurrentEcuId = SingletonSettings.Instance.CurrentCanBusId;
                if (_previousCurrectEcuId != newUserCurrentEcuId)
                {
                    _previousCurrectEcuId = newUserCurrentEcuId;
                    GetPidsForEcuSelected();
                }
            }
            catch (Exception ex)
            {
                Analytics.TrackEvent(ex.ToString());
                this.DisplayAlert(TranslateExtension.GetValueFromDictionaryAsync("Error"), ex.ToString(), TranslateExtension.GetValueFromDictionaryAsync("OK"));
            }
        }

        /// <summary>
        /// Rebuilds the reader's PID lists, adds custom PIDs, loads protocol PIDs, then tells
        /// listeners to refresh. The reader steps are skipped when no reader exists, but the
        /// protocol load and notification still run.
        /// </summary>
        private void GetPidsForEcuSelected()
        {
            if (SingletonSettings.OBD_Reader != null)
            {
                SingletonSettings.OBD_Reader.InitPIDLists();
                SingletonSettings.OBD_Reader.FillCustomPIDS();
            }

            PID.GetAllProtocolPIDS();

            foreach (PageDisappearListener pageDisappeared in SingletonSettings.PageDisappearListeners)
                pageDisappeared.PageDisappeared();
        }

        /// <summary>
        /// Shows the activity frame, runs a task that queues a status label update on the main
        /// thread, then hides the frame. The await ends once the update is queued, so the frame may
        /// hide before the label changes.
        /// </summary>
        public async void btnConnect_Clicked(object sender, EventArgs e)
        {
            void action() => Device.BeginInvokeOnMainThread(() => lblOBD_Status.Text = SingletonSettings.ConverStatustoText(SingletonSettings.OBD_Reader.MyStatus));

            ShowActivityFrame();
            await Task.Run(action, CancellationToken.None);
            HideActivityFrame();
        }

        /// <summary>
        /// Turns simulation off, reports the current status, disconnects, then refreshes the
        /// buttons from the new status.
        /// </summary>
        public void btnDisconnect_Clicked(object sender, EventArgs e)
        {
            SingletonSettings.SetSimulationStatus(false);//simulation off setzen
            SingletonSettings.BluetoothStatus_Changed(SingletonSettings.OBD_Reader.MyStatus);
            SingletonSettings.OBD_Reader.DisConnect();
            OBD_StatusChanged(SingletonSettings.OBD_Reader.MyStatus);
            // With the retry option set to Always, a disconnect is followed at once by the connect
            // handler.
            if (SettingsView.Options.ST_Settings.BTConnectionRetryOption == SettingsView.BTConnectionRetryOption.Always)
            {
                btnConnect_Clicked(null, null);
            }
        }

        /// <summary>
        /// Adapter in use before simulation started; held per page instance, so a new page starts
        /// with null.
        /// </summary>
        private string _adapterBeforeSimulation;

        void btnStartSimulation_Clicked(object sender, EventArgs e)
        {
            // Disconnecting first also sets simulation off; it is set on again further down.
            btnDisconnect_Clicked(null, null);
            // Not overwritten when simulation is already selected, so starting twice keeps the
            // real adapter. Example: BLE is saved, the second start leaves BLE.
            if (Options.ST_Settings.OBD_ADAPTER.Value != "SIMULATION")
                _adapterBeforeSimulation = Options.ST_Settings.OBD_ADAPTER.Value;
            SingletonSettings.OBD_ADAPTER = "SIMULATION";
            Options.ST_Settings.OBD_ADAPTER.Value = "SIMULATION";
            SettingsView.Options.ST_Settings.SimulationOption.Value = true;
            // Connection data is replaced with simulation data that names no adapter or device,
            // and Adapter is set to SIMULATION.
            SingletonSettings.Instance.ConnectionData = new SimulationConnectionData();
            SingletonSettings.Instance.ConnectionData.Adapter = SingletonSettings.OBD_ADAPTER;
            SingletonSettings.Instance.ConnectionData.AdapterName = "No simulated adapter";
            SingletonSettings.Instance.ConnectionData.Device = "";
            SingletonSettings.SetSimulationStatus(true);

            btnConnect_Clicked(null, null);
        }
        void btnStopSimulation_Clicked(object sender, EventArgs e)
        {
            btnDisconnect_Clicked(null, null);
            // The adapter is taken back from the value kept when simulation started, and the lines
            // below write it back to the stored setting.
            SingletonSettings.OBD_ADAPTER = _adapterBeforeSimulation ?? Options.ST_Settings.OBD_ADAPTER.Value;
            Options.ST_Settings.OBD_ADAPTER.Value = SingletonSettings.OBD_ADAPTER;
            SettingsView.Options.ST_Settings.SimulationOption.Value = false;
            // BLE connection data replaces the simulation data whichever adapter was restored,
            // with Adapter set to that restored value.
            SingletonSettings.Instance.ConnectionData = new BLEConnectionData();
            SingletonSettings.Instance.ConnectionData.Adapter = SingletonSettings.OBD_ADAPTER;
            SingletonSettings.Instance.ConnectionData.AdapterName = "No simulated adapter";
            SingletonSettings.Instance.ConnectionData.Device = "";
            SingletonSettings.SetSimulationStatus(false);

            btnConnect_Clicked(null, null);
        }
        /// <summary>
        /// Connect is enabled whenever a reader exists and is not connecting; Disconnect only in
        /// Connected, DataReceiving or Scanning.
        /// </summary>
        private void SetButtonsDependingOnOBDStatus()
        {
            btnConnect.IsEnabled = SingletonSettings.OBD_Reader != null && !SingletonSettings.OBD_Reader.IsConnecting();
            btnDisconnect.IsEnabled = SingletonSettings.OBD_Reader != null
                && (SingletonSettings.OBD_Reader.MyStatus == OBDDataReaderStatus.Connected
                || SingletonSettings.OBD_Reader.MyStatus == OBDDataReaderStatus.DataReceiving
                || SingletonSettings.OBD_Reader.MyStatus == OBDDataReaderStatus.Scanning);
            // The trouble button depends only on whether trouble.csv exists in the user documents
            // folder, not on the reader status.
            btnButtonShowTrouble.IsVisible = (File.Exists(SingletonSettings.UserDocuments + "/trouble.csv"));
            // Catches a unit change made outside the picker, such as one from the reader, and
            // reloads PIDs once through the shared field.
            if (_previousCurrectEcuId != SingletonSettings.Instance.CurrentCanBusId)
            {
                _previousCurrectEcuId = SingletonSettings.Instance.CurrentCanBusId;
                GetPidsForEcuSelected();
            }
            // These feature buttons need Connected exactly; DataReceiving disables them here,
            // unlike in UpdateMainButtons.
            btnLiveData.IsEnabled = SingletonSettings.OBD_Reader != null && SingletonSettings.OBD_Reader.MyStatus == OBDDataReaderStatus.Connected;
            btnDTC.IsEnabled = SingletonSettings.OBD_Reader != null && SingletonSettings.OBD_Reader.MyStatus == OBDDataReaderStatus.Connected;
            btnMode06.IsEnabled = SingletonSettings.OBD_Reader != null && SingletonSettings.OBD_Reader.MyStatus == OBDDataReaderStatus.Connected;
            btnDashboard.IsEnabled = SingletonSettings.OBD_Reader != null && SingletonSettings.OBD_Reader.MyStatus == OBDDataReaderStatus.Connected;
            btnFreezeFrame.IsEnabled = SingletonSettings.OBD_Reader != null && SingletonSettings.OBD_Reader.MyStatus == OBDDataReaderStatus.Connected;
            btnSpeedTest.IsEnabled = SingletonSettings.OBD_Reader != null && SingletonSettings.OBD_Reader.MyStatus == OBDDataReaderStatus.Connected;
        }


        /// <summary>
        /// Static so other code can show or hide the frame; each helper needs Instance to be set.
        /// </summary>
        public static void ShowActivityFrame()
        {
            Instance.ActivityFrame.IsVisible = true;
        }


        public static void HideActivityFrame()
        {
            Instance.ActivityFrame.IsVisible = false;
        }

        public static void SetActivityFrameText(string text)
        {
            Instance.text_activity_frame.Text = text;
        }
        
        /// <summary>
        /// Called by the reader's ProgressChanged and directly from Initialize; the argument values
        /// are not used, since every value is read from the reader.
        /// </summary>
        void Initprogress_ProgressChanged(object sender, string e)
        {
            // For adapters other than BLE the handler is removed and re-added, which keeps a
            // single subscription.
            if (SingletonSettings.OBD_ADAPTER != "BLE")
            {
                SingletonSettings.OBD_Reader.ProgressChanged -= Initprogress_ProgressChanged;
                SingletonSettings.OBD_Reader.ProgressChanged += Initprogress_ProgressChanged;
            }
            // Every control update is posted to the main thread because the reader may raise this
            // event from another thread.
            Device.InvokeOnMainThreadAsync(() =>
            {
                // Hides the progress grid when the status text is empty.
                if (string.IsNullOrEmpty(SingletonSettings.OBD_Reader.StatusText))
                    gridProgress.IsVisible = false;
                // Progress is truncated to an int: 42.7 shows "42%". At zero or below the label is
                // blank once Connected, otherwise "0%".
                if ((int)SingletonSettings.OBD_Reader.Progress <= 0)
                    lblProgress.Text = SingletonSettings.OBD_Reader.MyStatus == OBDDataReaderStatus.Connected ? "" : "0%";
                else
                    lblProgress.Text = ((int)SingletonSettings.OBD_Reader.Progress) + "%";
                lblStatusText.Text = SingletonSettings.OBD_Reader.StatusText;
                OBD_StatusChanged(SingletonSettings.OBD_Reader.MyStatus);
                // The status label is hidden while connecting, when the progress label and status
                // text carry the state.
                lblOBD_Status.IsVisible = !SingletonSettings.OBD_Reader.IsConnecting();
                lblOBD_Status.Text = SingletonSettings.ConverStatustoText(SingletonSettings.OBD_Reader.MyStatus);
                // The units the reader found, once its connect has found them.
                if (!SingletonSettings.OBD_Reader.IsConnecting())
                {
                    // The unit ids are the Header values of the reader's ECU headers, read only
                    // after connecting ends.
                    var units = SingletonSettings.OBD_Reader.ECUHeaders.Select(h => h.Header).ToList();
                    // The items source is replaced only when the list differs in content or order,
                    // so repeated progress events with the same units do not reset the picker.
                    if (!units.SequenceEqual(cbECUID.Items))
                        cbECUID.ItemsSource = units;
                }

            });
        }

        internal void btnTerminal_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new TerminalPage());
        }

        internal void btnLiveData_Clicked(object sender, EventArgs e)
        {
            grdMainButtons.IsVisible = false;
            frmMaximizedLiveData.IsVisible = true;
            SingletonPageView.INSTANCE.pageView.LaunchPage(PageView.LIVE_DATA, frmMaximizedLiveData);
        }

        internal void btnLiveDataTable_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new LiveDataListPage());
        }

        internal void btnDTC_Clicked(object sender, EventArgs e)
        {
            // The setting picks the newer or older DTC page; the cast gives both branches of the
            // conditional the common type Page.
            Navigation.PushAsync(Settings.GlobalSettings.Instance.Settings.IsNewStyleDTC ? new DTCv2.DTCv2Page() : (Page)new DTC.DTCWizardStartPage());
        }

        internal void btnMode06_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Mode06Page());
        }

        internal void btnDashboard_Clicked(object sender, EventArgs e)
        {
            // The condition always holds, so in the free version the handler returns without
            // opening the dashboard.
            if (Options.ST_Settings.ConnectionMode == ConnectionMode.Normally || true
            )
            {
                if (SingletonSettings.FreeVersion)
                {
                    return;
                }
            }

            Navigation.PushAsync(new DashboardXamlPage());
        }

        internal async void btnFreezeFrame_Clicked(object sender, EventArgs e)
        {
            // The action sheet lists every available configuration followed by an edit entry; its
            // title names the current configuration.
            string config = SingletonSettings.CurrentFreezeFrameConfigurationName();
            string[] configs = SingletonSettings.AvailableFreezeFramesConfigurationNames();
            List<string> options = new List<string>(configs);
            options.Add("Edit configurations");
            // The edit entry is appended after the configuration names, so a configuration with
            // that same name could never be opened. The action sheet also returns "Cancel" or null
            // when the sheet is dismissed.
            string ffAnswer = await DisplayActionSheet("Would you like to view current configuration(" + config + ") or edit them?", "Cancel", null, options.ToArray());
            if (ffAnswer == "Edit configurations")
            {
                await Navigation.PushAsync(new FreezeFramePage());
            }
            else if (ffAnswer != null && ffAnswer != "Cancel")
            {
                // The chosen name is stored as the current configuration before the freeze-frame
                // page is pushed.
                SingletonSettings.SetCurrentFreezeFrameConfiguration(ffAnswer);
                Navigation.PushAsync(new FreezeFramePage());
            }
            else
            {
                //nothing just closing menu
            }
        }

        internal void btnSpeedTest_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new SpeedTestPage());
        }

        internal void btnRecords_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(ViewModels.DriveCycleViewModel.CreateListPage());
        }

        internal void btnEmissionTests_Tapped(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Pages.EcoTestPageV2());
        }
        
        /// <summary>
        /// Unlike SetButtonsDependingOnOBDStatus, both Connected and DataReceiving enable the
        /// buttons here, and this set includes the live data table button but not the live data
        /// button.
        /// </summary>
        public void UpdateMainButtons()
        {
            if (SingletonSettings.OBD_Reader.MyStatus != OBDDataReaderStatus.Connected && SingletonSettings.OBD_Reader.MyStatus != OBDDataReaderStatus.DataReceiving)
            {
                DisableMainButtons();
            }
            else
            {
                EnableMainButtons();
            }
        }

        /// <summary>
        /// Switches off the same six buttons that EnableMainButtons switches on.
        /// </summary>
        private void DisableMainButtons()
        {
            btnDTC.IsEnabled = false;
            btnLiveDataTable.IsEnabled = false;
            btnMode06.IsEnabled = false;
            btnDashboard.IsEnabled = false;
            btnFreezeFrame.IsEnabled = false;
            btnSpeedTest.IsEnabled = false;
        }

        private void EnableMainButtons()
        {
            btnDTC.IsEnabled = true;
            btnLiveDataTable.IsEnabled = true;
            btnMode06.IsEnabled = true;
            btnDashboard.IsEnabled = true;
            btnFreezeFrame.IsEnabled = true;
            btnSpeedTest.IsEnabled = true;
        }
    }
}
