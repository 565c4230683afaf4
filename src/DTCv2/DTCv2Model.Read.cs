/*
 * Drives the DTC v2 screen's work. It checks that the adapter is ready and narrows the unit list
 * to the units the detector finds. It then reads or clears codes unit by unit and fills the found
 * and detected lists and the status. It also builds identification and code reports and shares
 * them as text files in the cache folder. The read loop checks the cancellation source made at
 * start between units.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CaltaZo.DTC;
using CaltaZo.ECUModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo.DTCv2
{
    public partial class DTCv2Model
    {
        /// <summary>
        /// Lets bindings to ECUListFound refresh when its items change.
        /// </summary>
        void ECUListItem_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => OnPropertyChanged(nameof(ECUListFound));

        Task CancelTasks()
        {
            // This only signals the token; the read loop stops before its next unit.
            cancellationTokenSource?.Cancel();
            return Task.CompletedTask;
        }

        /// <summary>Needs the adapter ready; takes the selected units again and keeps those the detector finds.</summary>
        async Task<bool> InitializeCommunication()
        {
            // Without a ready adapter, nothing is reset or detected.
            if (Session.OBDReader.ELMStatus != OBD2.ELMState.Ready)
                return false;
            // Each start gets a fresh source, so cancelling an earlier run doesn't stop this one.
            cancellationTokenSource = new CancellationTokenSource();
            UpdateCollections();
            SupportedUnitsDetector ??= new BaseSupportedUnitsDetector();
            // The full list is replaced by the detected units, so later loops and counts see only
            // those.
            ECUListFull = new ObservableCollection<IECU>(await SupportedUnitsDetector.FindAvailableECUs(ECUListFull));
            return true;
        }

        async Task ReadDTCFromSelectedECUs()
        {
            var token = cancellationTokenSource.Token;
            // The loop runs over a copy, so changes to the collection during awaits can't break
            // the enumeration.
            foreach (var ecu in ECUListFull.ToList())
            {
                if (token.IsCancellationRequested)
                    break;
                StatusText = ecu.Name;
                await ecu.ReadDTCAsync(DTCContentType.Default);
            }
            // The total is summed over every unit in the list.
            ShowResults(Localizer.Instance.Strings["DTC found"] + ": " + ECUListFull.Sum(e => e.DTCCollection.Count));
        }

        async Task ClearSelectedDTC()
        {
            IsBusy = true;
            if (!await InitializeCommunication())
            {
                StatusText = Localizer.Instance.Strings["Failed to init."];
                IsBusy = false;
                return;
            }
            int cleared = 0;
            // Clearing ignores the cancellation token and goes through every unit.
            foreach (var ecu in ECUListFull.ToList())
                if (await ecu.ClearDTCAsync())
                    cleared++;
            // For example, "DTC cleared: 3/5" when three of five units report success.
            ShowResults(Localizer.Instance.Strings["DTC cleared"] + ": " + cleared + "/" + ECUListFull.Count);
        }

        void ShowResults(string status)
        {
            // ECUListDetected holds only the units with codes; ECUListFound shows either those or
            // every unit, by DisplayDetected.
            ECUListDetected = new ObservableCollection<IECU>(ECUListFull.Where(s => s.IsDTCDetected));
            ECUListFound = DisplayDetected ? ECUListDetected : new ObservableCollection<IECU>(ECUListFull);
            // Only the detected-only list gets the change handler.
            if (DisplayDetected)
                ECUListFound.CollectionChanged += ECUListItem_CollectionChanged;
            HasDTCToDisplay = ECUListDetected.Count > 0;
            StatusText = status;
            IsCancelButtonEnabled = false;
            IsBusy = false;
            IsResults = true;
        }

        /// <summary>Each unit and its codes, a line each.</summary>
        string ReportText() => string.Join("\n", ECUListFound.Select(e => e.Name + (e.DTCCollection.Count == 0 ? ": -" : "\n  " + string.Join("\n  ", e.DTCCollection))));

        /// <summary>Names of the identification requests (SAE J1979 service 09, ISO 14229 identifiers F1xx).</summary>
        static readonly System.Collections.Generic.Dictionary<string, string> InfoNames = new System.Collections.Generic.Dictionary<string, string>
        {
            { "0902", "VIN" }, { "0904", "Calibration ID" }, { "090A", "ECU name" },
            { "22F187", "Part number" }, { "22F189", "Software version" }, { "22F190", "VIN" }, { "22F197", "System name" },
        };

        /// <summary>Reads the identification of each unit: a line per answer (the text after the service, identifier and count bytes).</summary>
        async void ECUInfoReport_(object sender, EventArgs e)
        {
            var report = new FormattedString();
            foreach (var ecu in ECUListFull.ToList())
            {
                report.Spans.Add(new Span { Text = ecu.Name + "\n" });
                // A reply adds a line when its first byte is the positive reply to its service
                // (mode + 0x40, e.g. 0x62 for 0x22). The text skips three bytes and is trimmed of
                // nulls and spaces.
                foreach (var request in ecu.GetInfoRequests())
                    foreach (var reply in await Session.OBDReader.SendRequestAsync(request))
                        if (reply.Value.Length > 3 && reply.Value[0] == (byte)(request.Mode + 0x40))
                            report.Spans.Add(new Span { Text = "  " + InfoNames[request.Cmd] + ": " + System.Text.Encoding.ASCII.GetString(reply.Value, 3, reply.Value.Length - 3).Trim('\0', ' ') + "\n" });
            }
            // The report is assigned once, after every unit is read, so it appears whole.
            ECUInfoReport = report;
        }

        /// <summary>
        /// Shares empty text when there is no report yet.
        /// </summary>
        void SharedECUInfoReport_(object sender, EventArgs e) => ShareReport("ECU", _ECUInfoReport?.ToString() ?? "");

        void ShareDTCReport(object sender, EventArgs e) => ShareReport("DTC", ReportText());

        /// <summary>Shares the report as a text file.</summary>
        void ShareReport(string title, string text)
        {
            // The title names the file, so a new report of the same kind overwrites the last one.
            var file = System.IO.Path.Combine(FileSystem.CacheDirectory, title + ".txt");
            System.IO.File.WriteAllText(file, text);
            Share.RequestAsync(new ShareFileRequest { Title = title, File = new ShareFile(file) });
        }
    }
}
