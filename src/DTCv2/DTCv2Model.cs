/*
 * Keeps the state behind a trouble-code reading screen: it builds lists of diagnostic units from
 * the shared settings, switches between a setup state and a results state, and exposes commands
 * that the view binds to. The constructor subscribes to settings changes and builds the unit
 * lists. ReadDTCCommand runs ReadDTC, which calls InitializeCommunication and then
 * ReadDTCFromSelectedECUs. The DisplayDetected switch decides whether ECUListFound holds every
 * selected unit or only those with detected codes. Most properties raise PropertyChanged only when
 * the new value differs from the stored one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using CaltaZo.DTC;
using CaltaZo.ECUModels;
using CaltaZo.Settings;
using Plugin.BLE.Abstractions.Contracts;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo.DTCv2
{
    /// <summary>
    /// Binded ViewModel class for DTCv2Page.xaml
    /// </summary>

    public partial class DTCv2Model : INotifyPropertyChanged
    {
        /// <summary>
        /// Evaluated on every read from the shared settings singleton, so it reflects the current
        /// settings; both the DTC and the ECU options must be enabled for it to be true.
        /// </summary>
        public static bool IsDTCv2Available => SharedSettings.Instance.PIDsSettings.EnableDTC
                                               && SharedSettings.Instance.PIDsSettings.EnableECU;

        internal ISupportedUnitsDetector SupportedUnitsDetector;

        /// <summary>
        /// The subscription is made before the first UpdateCollections call. The command helpers
        /// assign the backing fields directly, so no PropertyChanged fires while the object is
        /// being built.
        /// </summary>
        public DTCv2Model()
        {
            SharedSettings.Instance.PropertyChanged += SharedSettings_PropertyChanged;
            UpdateCollections();

            CreateReadDTCCommand();
            CreateBackToSetupCommand();
            CreateBackToMainScreenCommand();
            CreateCancelCommand();
            ShareCommand = new Command(ShareDTC);
            ClearDTCCommand = new Command(ClearDTC);
            CheckAllCommand = new Command(CheckAll);
            CheckNoneCommand = new Command(CheckNone);
        }

        void SharedSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to "MaxSwTime" rebuilds the lists; every other property name is
            // ignored. A rebuild replaces all three collection instances with new ones.
            if(e.PropertyName == "MaxSwTime")
            {
                UpdateCollections();
            }
        }

        #region Collection update helpers

        /// <summary>
        /// Updates collections of Diagnostic Class 
        /// </summary>
        void UpdateCollections()
        {
            // Each list is a new snapshot, not a live view, and selection is a string flag
            // compared to "1". Example: with three units flagged "1", "0" and "1", ECUListFull
            // holds two units. ECUListDetected keeps those of the two with IsDTCDetected, and
            // ECUListFound starts with the same two units but is a separate collection instance.
            ECUListFull = new ObservableCollection<IECU>(SharedSettings.Instance.ECUSettings.DiagnosticClass.Where(s => s.IsEcuSelected == "1"));
            ECUListDetected = new ObservableCollection<IECU>(ECUListFull.Where(s => s.IsDTCDetected));
            ECUListFound = new ObservableCollection<IECU>(ECUListFull.Where(s => s.IsEcuSelected == "1"));
        }

        #endregion Collection update helpers

        #region Observable properties

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call means nothing happens when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        bool _IsSetup;
        public bool IsSetup
        {
            get => _IsSetup;
            private set
            {
                // Setting IsSetup also sets IsResults to its inverse, so a real change of IsSetup
                // always leaves exactly one of the two flags true.
                if (_IsSetup != value)
                {
                    _IsSetup = value;
                    
                    OnPropertyChanged(nameof(IsSetup));


                    // The IsResults setter raises its own notification only if its value actually
                    // changes.
                    IsResults = !value;

                    if (value)   // if we're selecting new configuration
                    {
                        // allow filtering all
                        OnPropertyChanged(nameof(ECUListToDisplay));
                    }
                }
            }
        }

        bool _IsResults;
        public bool IsResults
        {
            get => _IsResults;
            private set
            {
                if (_IsResults != value)
                {
                    _IsResults = value;
                    OnPropertyChanged(nameof(IsResults));
                }
            }
        }   

        bool _IsCancelButtonEnabled;

        public bool IsCancelButtonEnabled
        {
            // Properties such as this one exist to raise PropertyChanged for bindings; the view
            // model itself never reads the value back.
            get => _IsCancelButtonEnabled;
            set
            {
                if (_IsCancelButtonEnabled != value)
                {
                    _IsCancelButtonEnabled = value;
                    OnPropertyChanged(nameof(IsCancelButtonEnabled));
                }
            }
        }

        ObservableCollection<IECU> _ECUListFull;
        /// <summary>
        /// List of enabled (by "Settings - EnableECU") ECUs.
        /// Binded to ECU selection list (to SfListView.ItemsSource)
        /// </summary>
        public ObservableCollection<IECU> ECUListFull
        {
            get => _ECUListFull;
            private set
            {
                // The comparison is by reference, so assigning any new collection raises
                // notifications for both ECUListFull and its alias ECUListToDisplay.
                if (_ECUListFull != value)
                {
                    _ECUListFull = value;
                    OnPropertyChanged(nameof(ECUListFull));
                    OnPropertyChanged(nameof(ECUListToDisplay));
                }
            }
        }

        // will hold detected DTCs
        ObservableCollection<IECU> _ECUListDetected;
        public ObservableCollection<IECU> ECUListDetected
        {
            get => _ECUListDetected;
            private set
            {
                if (_ECUListDetected != value)
                {
                    _ECUListDetected = value;
                    OnPropertyChanged(nameof(ECUListDetected));
                }
            }
        }

        // will hold list of found DTC that user has selected to display
        ObservableCollection<IECU> _ECUListFound;
        /// <summary>
        /// List of ECSs to be displayed with test results
        /// Used to hold filtered list (or others) of selected ECUs
        /// Results list is bound to this.
        /// </summary>
        public ObservableCollection<IECU> ECUListFound
        {
            get => _ECUListFound;
            private set
            {
                if (_ECUListFound != value)
                {
                    _ECUListFound = value;
                    OnPropertyChanged(nameof(ECUListFound));
                }
            }
        }

        /// <summary>
        /// Has no storage of its own. Its change notifications come from the ECUListFull setter and
        /// from IsSetup being set to true.
        /// </summary>
        public ObservableCollection<IECU> ECUListToDisplay => ECUListFull;

        /// <summary>
        /// The inverse of DisplayDetected, exposed so a binding can show the opposite state without
        /// a converter.
        /// </summary>
        public bool DisplayAllOrDetectedSelector => _DisplayDetected != true;

        bool _DisplayDetected;
        public bool DisplayDetected
        {
            get => _DisplayDetected;
            set
            {
                if (_DisplayDetected != value)
                {
                    // Turning the filter on makes ECUListFound the same instance as
                    // ECUListDetected and adds a handler to it. Turning it off removes that handler
                    // and restores ECUListFound to all selected units.
                    if (value)
                    {
                        ECUListFound = ECUListDetected;
                        ECUListFound.CollectionChanged += ECUListItem_CollectionChanged;
                    }
                    else
                    {
                        ECUListDetected.CollectionChanged -= ECUListItem_CollectionChanged;
                        // The list is rebuilt from the current flags. A unit that CheckNone has
                        // set to "0" since the last rebuild is therefore left out, even though it
                        // is still in ECUListFull.
                        ECUListFound = new ObservableCollection<IECU>(ECUListFull.Where(s => s.IsEcuSelected == "1"));
                    }
                    // The backing field changes only after ECUListFound has been swapped. Handlers
                    // of the ECUListFound notification therefore still read the old
                    // DisplayDetected value.
                    _DisplayDetected = value;
                    OnPropertyChanged(nameof(DisplayDetected));
                    OnPropertyChanged(nameof(DisplayAllOrDetectedSelector));
                }
            }
        }

        #endregion Observable properties

        #region Commands

        public Command ShareCommand { get; }

        Command _ReadDTCCommand;
        public Command ReadDTCCommand
        {
            get => _ReadDTCCommand;
            private set
            {
                // Guarded with Equals, so assigning the same command again raises no notification.
                if (!Equals(_ReadDTCCommand, value))
                {
                    _ReadDTCCommand = value;
                    OnPropertyChanged(nameof(ReadDTCCommand));
                }
            }
        }

        public Command ClearDTCCommand { get; }

        Command _CancelCommand;
        public Command CancelCommand
        {
            get => _CancelCommand;
            private set
            {
                if (!Equals(_CancelCommand, value))
                {
                    _CancelCommand = value;
                    OnPropertyChanged(nameof(CancelCommand));
                }
            }
        }

        Command _BackToSetupCommand;
        public Command BackToSetupCommand
        {
            get => _BackToSetupCommand;
            private set
            {

                if (!Equals(_BackToSetupCommand, value))
                {
                    _BackToSetupCommand = value;
                    OnPropertyChanged(nameof(BackToSetupCommand));
                }

            }
        }

        Command _BackToMainScreenCommand;
        public Command BackToMainScreenCommand
        {
            get => _BackToMainScreenCommand;
            private set
            {
                if (!Equals(_BackToMainScreenCommand, value))
                {
                    _BackToMainScreenCommand = value;
                    OnPropertyChanged(nameof(BackToMainScreenCommand));
                }
            }
        }

        public Command CheckAllCommand { get; }
        public Command CheckNoneCommand { get; }

        bool _IsFilterVisible;
        public bool IsFilterVisible
        {
            get => _IsFilterVisible;
            set
            {
                if (_IsFilterVisible != value)
                {
                    _IsFilterVisible = value;
                    OnPropertyChanged(nameof(IsFilterVisible));
                }
            }
        }

        /// <summary>
        /// Each read of this property creates a new Command, which flips IsFilterVisible when run.
        /// </summary>
        public Command FilterSwitchCommand => new Command(() => IsFilterVisible = !IsFilterVisible);

        /// <summary>
        /// Like FilterSwitchCommand, a new Command is created on each read; running it calls
        /// GoBack.
        /// </summary>
        public Command BackButtonCommand => new Command(GoBack);
        #endregion Commands

        #region Reading ECU info

        string _StatusText;
        public string StatusText
        {
            get => _StatusText;
            set
            {
                if (_StatusText != value)
                {
                    _StatusText = value;
                    OnPropertyChanged(nameof(StatusText));
                }
            }
        }

        bool _IsBusy;
        public bool IsBusy
        {
            get => _IsBusy;
            set
            {
                if (_IsBusy != value)
                {
                    _IsBusy = value;
                    OnPropertyChanged(nameof(IsBusy));
                }
            }
        }

        bool _HasDTCToDisplay;
        public bool HasDTCToDisplay
        {
            get => _HasDTCToDisplay;
            set
            {
                if (_HasDTCToDisplay != value)
                {
                    _HasDTCToDisplay = value;
                    OnPropertyChanged(nameof(HasDTCToDisplay));
                }
            }
        }

        bool _BadELMDetected;
        public bool BadELMDetected
        {
            // The property has only a setter. The value is stored and announced through
            // PropertyChanged, but nothing in this class reads it.
            set
            {
                if (_BadELMDetected != value)
                {
                    _BadELMDetected = value;
                    OnPropertyChanged(nameof(BadELMDetected));
                }
            }
        }

        /// <summary>
        /// Can be null. Cancel uses a null-conditional call, so in that case it only logs and
        /// waits.
        /// </summary>
        CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// Because Cancel is async void, callers cannot await it. The 200 ms delay runs after
        /// control has already returned to the caller.
        /// </summary>
        async void Cancel()
        {
            Debug.WriteLine("Cancel() called");
            cancellationTokenSource?.Cancel();

            await Task.Delay(200);      // must be long enough to get its work done

            Debug.WriteLine("Cancel() done");
            Debug.WriteLine("Wait ended. Unlocking reset button");
        }

        async void BackToSetup()
        {
            // Cancel is not awaited, so the switch to setup happens immediately rather than after
            // the cancel delay.
            Cancel();
            // Setting IsSetup to true also clears IsResults and re-notifies ECUListToDisplay.
            IsSetup = true;
            HasDTCToDisplay = false;        // error accidentally remains
        }

        async void BackToMainScreen()
        {
            // The returned task is discarded. This method therefore neither waits for the popup
            // nor catches its errors.
            _ = MainPage.Instance.ShowTestsCoverPopup01(false);
        }

        public FormattedString ECUInfoReport {
            get => _ECUInfoReport;
            set {
                if (!Equals(_ECUInfoReport, value))
                {
                    _ECUInfoReport = value;
                    OnPropertyChanged(nameof(ECUInfoReport));
                }
            }
        }

        private FormattedString _ECUInfoReport;
        /// <summary>
        /// Each read creates a new Command; the same holds for SharedECUInfoCommand.
        /// </summary>
        public ICommand ReadECUInfoCommand => new Command(ReadECUInfo);
        public ICommand SharedECUInfoCommand => new Command(ShareECUInfo);

        void LogInfo()
            => Debug.WriteLine("LogInfo()");

        async void GoBack()
        {
            // CancelTasks must finish before the modal page is popped. Any exception from either
            // step is caught and only logged, so a failed navigation leaves the page open.
            try
            {
                await CancelTasks();
                await Application.Current.MainPage.Navigation.PopModalAsync();
            }
            catch
            {
                Debug.WriteLine("Exception: GoBack() - ignored");
            }
        }

        async void ReadDTC()
        {
            // Cancel is disabled and both the setup and results flags are cleared before the busy
            // state starts. The short delay lets the status text render before communication
            // starts.
            IsCancelButtonEnabled = false;
            IsSetup = false;
            IsResults = false;
            IsBusy = true;
            StatusText = Localizer.Instance.Strings["Preparing..."];
            await Task.Delay(200);
            // If init fails, the method clears the busy state, enables Cancel and shows the
            // failure in the status text.
            if (!await InitializeCommunication())
            {
                StatusText = Localizer.Instance.Strings["Failed to init."];
                IsBusy = false;
                IsCancelButtonEnabled = true;
                return;
            }
            // These are reached only after a successful init: the ELM flag is reset and Cancel is
            // enabled before reading begins.
            BadELMDetected = false;
            IsCancelButtonEnabled = true;
            await ReadDTCFromSelectedECUs();
        }

        /// <summary>
        /// This and the two forwarding methods below invoke their handlers with this view model as
        /// the sender and null as the argument.
        /// </summary>
        void ReadECUInfo()
            => ECUInfoReport_(this, null);

        void ShareECUInfo()
            => SharedECUInfoReport_(this, null);
        #endregion Reading ECU info
      
        void ShareDTC()
            => ShareDTCReport(this, null);

        /// <summary>
        /// These helpers write the backing fields directly, bypassing the setters, so they raise no
        /// PropertyChanged. They are called only from the constructor.
        /// </summary>
        void CreateReadDTCCommand() => _ReadDTCCommand = new Command(ReadDTC);

        void CreateBackToSetupCommand() => _BackToSetupCommand = new Command(BackToSetup);

        void CreateBackToMainScreenCommand() => _BackToMainScreenCommand = new Command(BackToMainScreen);

        void CheckAll()
        {
            // Only the flag on each unit changes here; ECUListFound is not rebuilt. The results
            // list picks up the new selection only when DisplayDetected is switched off or the
            // collections are rebuilt.
            foreach (IECU ecu in ECUListFull)
            {
                ecu.IsEcuSelected = "1";
            }

            OnPropertyChanged(nameof(ECUListFull)); // Binded ListView's  will be updated about any changes (PropertyChanged events) in any collection's item
        }

        /// <summary>
        /// As in CheckAll, unchecked units stay in ECUListFull; only their string flag becomes "0".
        /// </summary>
        void CheckNone()
        {
            foreach (IECU ecu in ECUListFull)
            {
                ecu.IsEcuSelected = "0";
            }

            OnPropertyChanged(nameof(ECUListFull)); // Binded ListView's  will be updated about any changes (PropertyChanged events) in any collection's item
        }

        async void ClearDTC()
        {
            Debug.WriteLine("[DTC v2]: Clear DTC started");
            // The method is async void, so errors from ClearSelectedDTC are not caught here and
            // reach no caller.
            await ClearSelectedDTC();
        }


        /// <summary>
        /// Assigned through the backing field, like the other creation helpers.
        /// </summary>
        void CreateCancelCommand() => _CancelCommand = new Command(Cancel);

        /// <summary>
        /// Goes through the DisplayDetected setter. If the filter was on, this removes the handler
        /// from ECUListDetected and rebuilds ECUListFound from every selected unit; if it was
        /// already off, nothing happens.
        /// </summary>
        void ShowAllResults() => DisplayDetected = false;
    }
}
