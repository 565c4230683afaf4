/*
 * Speed intervals are measured from live vehicle speed readings. A timer polls every 250 ms and
 * sends the 010D request while a page bound to the view model is shown. Each decoded reply goes to
 * OnSpeed on the main thread. OnSpeed records the sample in the history and passes it, with the
 * seconds since the previous sample, to every SpeedTestTrack. Each track arms, runs and finishes
 * on its own. The tracks are loaded once from Preferences into DataStore.settings. Adding,
 * removing or replacing a track writes the list back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using CaltaZo.OBD2;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>A speed interval to measure: from one speed to another (km/h), by time or by distance.</summary>
    public interface ISpeedTest
    {
        string Name { get; }
        double SpeedFrom { get; }
        double SpeedTo { get; }
        bool isTestValid();
    }

    public partial class SpeedTestTrack : ISpeedTest, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public double SpeedFrom { get; set; }
        public double SpeedTo { get; set; }
        /// <summary>0: the time taken, 1: the distance covered.</summary>
        public int TestType { get; set; }
        public string Name => $"{SpeedFrom:0}-{SpeedTo:0} km/h";
        [JsonIgnore] public double? Result { get; private set; }
        /// <summary>
        /// For example 0-100 by time with a 7.25 s result reads "0-100 km/h: 7.3 s", and before any
        /// result "0-100 km/h: -".
        /// </summary>
        public string Description => Name + ": " + (Result == null ? "-" : TestType == 0 ? $"{Result:0.0} s" : $"{Result:0} m");

        /// <summary>
        /// An unparsed entry becomes -1 and so fails here, as does an interval whose two speeds are
        /// equal.
        /// </summary>
        public bool isTestValid() => SpeedFrom >= 0 && SpeedTo >= 0 && SpeedFrom != SpeedTo;

        bool running;
        DateTime started;
        double meters;

        /// <summary>Armed while the speed is at the start speed; runs once it leaves it; ends at the target speed.</summary>
        public void OnSpeed(double speed, DateTime at, double seconds)
        {
            bool up = SpeedTo > SpeedFrom;
            // At or beyond the start speed the track re-arms on every sample: started becomes that
            // sample's time and the distance goes back to zero. The timing therefore begins at the
            // last sample still at the start speed. The sense of "beyond" follows the direction,
            // so a 100-0 interval arms at or above 100.
            if (up ? speed <= SpeedFrom : speed >= SpeedFrom) { running = false; started = at; meters = 0; return; }
            // Not armed: after a finished run started is default, so nothing is measured until the
            // speed comes back to the start speed.
            if (started == default) return;
            if (!running) running = true;
            // Distance is the current speed in m/s times the seconds since the previous sample.
            // For example 72 km/h over 0.25 s adds 20 × 0.25 = 5 m.
            meters += speed / 3.6 * seconds;
            if (up ? speed >= SpeedTo : speed <= SpeedTo)
            {
                // For 0-100, armed at 10:00:00.0 and reaching 100 at 10:00:07.5, the result is 7.5
                // s. With the distance type it is the metres summed along the way.
                Result = TestType == 0 ? (at - started).TotalSeconds : meters;
                running = false;
                started = default;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Description)));
            }
        }

        public void Reset()
        {
            // Clears only the result and the arming; meters is zeroed the next time the track
            // arms.
            Result = null; running = false; started = default;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Description)));
        }
    }

    /// <summary>The speed tests kept across starts.</summary>
    public static partial class DataStore
    {
        /// <summary>
        /// Loaded once, when DataStore is first used; every view model shares the same track list.
        /// </summary>
        public static readonly SpeedTestSettings settings = SpeedTestSettings.Load();
    }

    public partial class SpeedTestSettings
    {
        public ObservableCollection<ISpeedTest> speedTestTracks { get; } = new ObservableCollection<ISpeedTest>();

        public static SpeedTestSettings Load()
        {
            var s = new SpeedTestSettings();
            // Nothing saved yet reads as "[]", an empty list.
            var tracks = JsonConvert.DeserializeObject<List<SpeedTestTrack>>(Preferences.Get("speed_tests", "[]"));
            foreach (var t in tracks)
                s.speedTestTracks.Add(t);
            // Subscribed after the initial adds, so loading does not write the list back. Only
            // changes to the list itself save; editing a track's properties in place does not.
            s.speedTestTracks.CollectionChanged += (o, e) => Preferences.Set("speed_tests", JsonConvert.SerializeObject(s.speedTestTracks));
            return s;
        }
    }

    /// <summary>
    /// Measures the saved speed intervals from the car's speed (PID 010D), polled while a page
    /// shows this model; also holds the interval being defined in the adder.
    /// </summary>
    public partial class SpeedTestViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public event Action<List<OBDRequest>> sendRequests;

        public ObservableCollection<ISpeedTest> Tests => DataStore.settings.speedTestTracks;
        public double Speed { get; private set; }
        public ObservableCollection<Syncfusion.SfChart.XForms.ChartDataPoint> SpeedHistory { get; } = new ObservableCollection<Syncfusion.SfChart.XForms.ChartDataPoint>();

        bool _err;
        public bool errAddingSpeedTest { get => _err; set { _err = value; Raise(nameof(errAddingSpeedTest)); } }

        public string NewFrom { get; set; } = "0";
        public string NewTo { get; set; } = "100";
        public int NewTypeIndex { get; set; }
        public ISpeedTest NewTest { get; private set; }

        DateTime last;
        bool busy, started;
        int ticks;
        /// <summary>
        /// One request object is reused for every poll, so its decode handler is attached only
        /// once.
        /// </summary>
        readonly OBDRequest speedRequest = new OBDRequest("010D");

        public SpeedTestViewModel()
        {
            speedRequest.ResponseDecoded += (r, data, ok, header) =>
            {
                // A mode 01 reply to PID 0D is 0x41 0x0D followed by one byte holding the speed in
                // km/h. Shorter or other replies are dropped.
                if (ok && data.Length >= 3 && data[0] == 0x41 && data[1] == 0x0D)
                    Device.BeginInvokeOnMainThread(() => OnSpeed(data[2], DateTime.Now));
            };
            // Built at once so that NewTest holds the default 0-100 interval before the adder is
            // touched.
            updateSpeedTest();
            Device.StartTimer(TimeSpan.FromMilliseconds(250), Poll);
        }

        // Polls while a page bound to this model is open and the car is connected.
        bool Poll()
        {
            bool shown = IsShown(Application.Current?.MainPage, new HashSet<Page>());
            // Returning false stops the timer for good. Before the page has appeared the timer
            // waits through 8 ticks, about 2 s; on the ninth unshown tick it stops. Once the page
            // has been seen, the first tick where it is no longer shown stops the timer.
            if (!shown && (started || ++ticks > 8)) return false;
            started |= shown;
            var reader = App.OBDReader;
            // busy allows one send in flight at a time; ticks that come while a send is running
            // send nothing. Nothing is sent unless the reader is connected or receiving and a
            // handler is attached to sendRequests.
            if (shown && !busy && reader != null && (reader.CurrentStatus == OBDDataReaderStatus.Connected || reader.CurrentStatus == OBDDataReaderStatus.DataReceiving) && sendRequests != null)
            {
                busy = true;
                // Sent off the UI thread; finally clears busy even when the send throws, so
                // polling does not stop sending.
                System.Threading.Tasks.Task.Run(() => { try { sendRequests(new List<OBDRequest> { speedRequest }); } finally { busy = false; } });
            }
            return true;
        }

        /// <summary>
        /// Walks from the main page through navigation and modal stacks and container pages to find
        /// one bound to this model. The seen set stops the walk from visiting a page twice, since
        /// each page's own stack holds that page again.
        /// </summary>
        bool IsShown(Page p, HashSet<Page> seen) => p != null && seen.Add(p) && (p.BindingContext == this
            || p.Navigation.NavigationStack.Concat(p.Navigation.ModalStack).Any(x => IsShown(x, seen)) || p is IPageContainer<Page> c && IsShown(c.CurrentPage, seen));

        public void OnSpeed(double speed, DateTime at)
        {
            // The first sample has no previous one, so it adds no distance. Samples at 12:00:00.00
            // and 12:00:00.25 give 0.25 s.
            double seconds = last == default ? 0 : (at - last).TotalSeconds;
            last = at;
            Speed = speed;
            SpeedHistory.Add(new Syncfusion.SfChart.XForms.ChartDataPoint(at.ToString("HH:mm:ss"), speed));
            foreach (var t in Tests.OfType<SpeedTestTrack>())
                t.OnSpeed(speed, at, seconds);
            Raise(nameof(Speed));
        }

        public void Reset()
        {
            foreach (var t in Tests.OfType<SpeedTestTrack>())
                t.Reset();
            // Clearing the tracks' results does not touch last, so the next sample still measures
            // its gap from the sample before the reset.
            SpeedHistory.Clear();
        }

        /// <summary>Builds the interval from the adder's entries (km/h); text that is no number gives an invalid test.</summary>
        public void updateSpeedTest()
        {
            // Parsing uses the current culture, so "12,5" and "12.5" read differently depending on
            // the device's language.
            NewTest = new SpeedTestTrack
            {
                SpeedFrom = double.TryParse(NewFrom, out var f) ? f : -1,
                SpeedTo = double.TryParse(NewTo, out var t) ? t : -1,
                TestType = NewTypeIndex
            };
            Raise(nameof(NewTest));
        }

        void Raise(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
