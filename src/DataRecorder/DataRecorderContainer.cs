/*
 * Records OBD data to disk and reads it back. Start runs a one-second timer. While recording is on
 * and the reader is connected, Tick stores the previous row, opens a new one, asks the GPS for a
 * position and queues one request for each kept channel. Successful replies are decoded into that
 * row. Each stored row rewrites the whole trip into its drive cycle folder, which Load reads back
 * later. The kept channels are VisibleFeed's index set, which SaveSettings persists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using CaltaZo.OBD2;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo.DataRecorder
{
    /// <summary>A recorded trip: its rows, the channels kept (visible feed) and the map's collections.</summary>
    public interface IDataRecordContainer
    {
        List<RecordedDataRow> RecordedDataRows { get; }
        DataFeed VisibleFeed { get; }
        List<DataRecordElementCollectionWithContainerReference> collections { get; }
        List<IDataRecord> GetSelectedElements();
        bool IsBackgroundRecordingMode { get; set; }
        Action<bool> OnIsActiveChanged { get; set; }
    }

    /// <summary>One sample: time, position and the value of each kept channel by its data index.</summary>
    public partial class RecordedDataRow
    {
        public DateTime Time { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public Dictionary<int, double> Values { get; set; } = new Dictionary<int, double>();
        public List<string> DTCs { get; set; }
    }

    /// <summary>A channel the recorder can keep: a mode 01 PID, a value computed from others, or the trouble codes.</summary>
    public partial class DataRecord
    {
        public int DataIndex { get; set; }
        public string Name { get; set; }
        public string MeasureUnit { get; set; }
        public string Pid { get; set; }
        public bool IsVisible { get; set; }
    }

    /// <summary>The channels of a recorder and the data indexes that are kept and shown.</summary>
    public partial class DataFeed
    {
        [JsonIgnore] public ObservableCollection<DataRecord> DataRecords { get; } = new ObservableCollection<DataRecord>();
        public HashSet<int> DataIndexes { get; set; } = new HashSet<int>();
        [JsonIgnore] public IDataRecordContainer Owner;

        public void ApplyDataIndex(int index) { DataIndexes.Add(index); Sync(); }
        public void RemoveDataIndex(int index) { DataIndexes.Remove(index); Sync(); }
        internal void Sync() { foreach (var r in DataRecords) r.IsVisible = DataIndexes.Contains(r.DataIndex); }

        /// <summary>The values of one channel over the trip.</summary>
        public DataRecordElementCollection GetRecord(int index) => new DataRecordElementCollection(Owner.RecordedDataRows, index);
    }

    /// <summary>
    /// The data recorder: while the car is connected and data recording is on it polls the kept channels each second,
    /// stores the rows with the phone's position and saves them as a drive cycle (one folder a trip).
    /// </summary>
    public partial class DataRecorderContainer : IDataRecordContainer
    {
        /// <summary>
        /// Each DataIndex equals the record's position in this array, which Tick relies on in
        /// Channels[MafIndex]. Fuel rate has no Pid, so it is never requested; Decode derives it
        /// from MAF.
        /// </summary>
        public static readonly DataRecord[] Channels =
        {
            new DataRecord { DataIndex = 0, Name = "Vehicle speed", MeasureUnit = "km/h", Pid = "0D" },
            new DataRecord { DataIndex = 1, Name = "Engine RPM", MeasureUnit = "rpm", Pid = "0C" },
            new DataRecord { DataIndex = 2, Name = "Coolant temperature", MeasureUnit = "°C", Pid = "05" },
            new DataRecord { DataIndex = 3, Name = "MAF air flow rate", MeasureUnit = "g/s", Pid = "10" },
            new DataRecord { DataIndex = 4, Name = "Throttle position", MeasureUnit = "%", Pid = "11" },
            new DataRecord { DataIndex = 5, Name = "Fuel rate", MeasureUnit = "L/h" },
            new DataRecord { DataIndex = 6, Name = "DTC_Stored", MeasureUnit = "" , Pid = "03" },
        };
        public const int SpeedIndex = 0, MafIndex = 3, FuelRateIndex = 5, DtcIndex = 6;

        /// <summary>
        /// Starts from the saved kept channels when the settings file exists, else from a fresh
        /// container that keeps all channels.
        /// </summary>
        public static DataRecorderContainer Current { get; } = Load(null) ?? new DataRecorderContainer();
        static string SettingsFile => Path.Combine(FileSystem.AppDataDirectory, "recorder.json");

        public List<RecordedDataRow> RecordedDataRows { get; set; } = new List<RecordedDataRow>();
        public DataFeed VisibleFeed { get; set; } = new DataFeed();
        [JsonIgnore] public List<DataRecordElementCollectionWithContainerReference> collections { get; } = new List<DataRecordElementCollectionWithContainerReference>();
        [JsonIgnore] public bool IsBackgroundRecordingMode { get; set; }
        [JsonIgnore] public Action<bool> OnIsActiveChanged { get; set; }
        [JsonIgnore] public string Folder { get; set; }
        [JsonIgnore] public bool IsActive { get; private set; }

        public DataRecorderContainer()
        {
            VisibleFeed.Owner = this;
            foreach (var c in Channels)
                VisibleFeed.DataRecords.Add(new DataRecord { DataIndex = c.DataIndex, Name = c.Name, MeasureUnit = c.MeasureUnit, Pid = c.Pid });
            VisibleFeed.DataIndexes = new HashSet<int>(Channels.Select(c => c.DataIndex));
            VisibleFeed.Sync();
        }

        public static string DriveCyclesDirectory => Path.Combine(FileSystem.AppDataDirectory, "DriveCycles");

        /// <summary>Loads a saved drive cycle (or, with null, the recorder's kept channels).</summary>
        public static DataRecorderContainer Load(string cycle)
        {
            var file = cycle == null ? SettingsFile : Path.Combine(DriveCyclesDirectory, cycle, "record.json");
            if (!File.Exists(file))
                return null;
            // Deserializing goes through the parameterless constructor, so DataRecords, which is
            // not serialized, already lists every channel; Owner has to be set again.
            var c = JsonConvert.DeserializeObject<DataRecorderContainer>(File.ReadAllText(file));
            c.VisibleFeed.Owner = c;
            // A drive cycle shows only the channels it was recorded with. The settings file keeps
            // all records and leaves Folder null.
            if (cycle != null)
                foreach (var r in c.VisibleFeed.DataRecords.Where(r => !c.VisibleFeed.DataIndexes.Contains(r.DataIndex)).ToList())
                    c.VisibleFeed.DataRecords.Remove(r);
            c.VisibleFeed.Sync();
            c.Folder = cycle;
            if (cycle != null)
                c.BuildCollections();
            return c;
        }

        /// <summary>
        /// Writes only the kept indexes, nested as VisibleFeed.DataIndexes so that Load reads them
        /// back into the feed.
        /// </summary>
        public void SaveSettings() => File.WriteAllText(SettingsFile, JsonConvert.SerializeObject(new { VisibleFeed = new { VisibleFeed.DataIndexes } }));

        /// <summary>The values of the visible channels (the track itself is no channel).</summary>
        public List<IDataRecord> GetSelectedElements() => collections.Where(c => c.visible && c.recordIndex >= 0).Select(c => (IDataRecord)c.container).ToList();

        #region recording
        /// <summary>
        /// busy is true while a batch of requests is unanswered. pending is the row those replies
        /// fill, trip holds the stored rows, and tripFolder names their folder.
        /// </summary>
        bool started, busy;
        RecordedDataRow pending;
        List<RecordedDataRow> trip;
        string tripFolder;

        /// <summary>Starts the once-a-second sampling loop; it records while the reader is connected.</summary>
        public void Start()
        {
            if (started) return;
            started = true;
            // Returning true keeps the timer repeating.
            Device.StartTimer(TimeSpan.FromSeconds(1), () => { Tick(); return true; });
        }

        void Tick()
        {
            var reader = App.OBDReader;
            bool connected = Settings.SharedSettings.Current.RecordData && reader != null && (reader.CurrentStatus == OBDDataReaderStatus.Connected || reader.CurrentStatus == OBDDataReaderStatus.DataReceiving);
            // On each change busy is cleared, so a batch cut off by the disconnect cannot hold the
            // loop. Dropping trip on disconnect makes the next connection open a new folder.
            if (connected != IsActive)
            {
                IsActive = connected;
                busy = false;
                if (!connected) { trip = null; pending = null; }
                OnIsActiveChanged?.Invoke(connected);
            }
            // Nothing new starts until every reply of the last batch has arrived, so one row never
            // receives two batches.
            if (!connected || busy) return;
            if (trip == null)
            {
                trip = new List<RecordedDataRow>();
                tripFolder = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
            }
            // A row joins the trip only if a reply was decoded into it. Every stored row then
            // rewrites the whole trip file.
            if (pending != null && pending.Values.Count > 0)
            {
                trip.Add(pending);
                SaveTrip();
            }
            pending = new RecordedDataRow { Time = DateTime.Now };
            var row = pending;
            // The fix arrives later and is written into this row. Until then, or without a fix,
            // the row's position stays 0,0, which the map's points skip.
            Plugin.Geolocator.CrossGeolocator.Current.GetPositionAsync().ContinueWith(t => { if (t.Result != null) { row.Latitude = t.Result.Latitude; row.Longitude = t.Result.Longitude; } });
            busy = true;
            // Only channels with a Pid are requested. Trouble codes are read only while the trip
            // has no stored row.
            var kept = Channels.Where(c => c.Pid != null && VisibleFeed.DataIndexes.Contains(c.DataIndex) && (c.DataIndex != DtcIndex || trip.Count == 0)).ToList();
            // Fuel rate needs MAF, so MAF is polled whenever fuel rate is kept, even if MAF itself
            // is not.
            if (VisibleFeed.DataIndexes.Contains(FuelRateIndex) && !kept.Any(c => c.DataIndex == MafIndex))
                kept.Add(Channels[MafIndex]);
            if (kept.Count == 0) { busy = false; return; }
            // Counts the replies down: with three requests, busy clears on the third
            // ResponseReceived, whether or not that reply decoded.
            int left = kept.Count;
            foreach (var ch in kept)
            {
                // Mode 03 is used for trouble codes; otherwise the text is "01" plus the PID, e.g.
                // "010C" for RPM.
                var req = new OBDRequest(ch.DataIndex == DtcIndex ? "03" : "01" + ch.Pid);
                req.ResponseDecoded += (r, data, ok, header) =>
                {
                    if (ok)
                        Decode(row, ch, data);
                };
                req.ResponseReceived += (r, raw) => { if (--left == 0) busy = false; };
                reader.AddRequestToQueue(req);
            }
        }

        static void Decode(RecordedDataRow row, DataRecord ch, byte[] b)
        {
            // A PID reply must start with 0x41, echo the PID in the second byte and carry a data
            // byte; a trouble code reply must start with 0x43. Anything else leaves the row
            // untouched.
            if (b.Length < 2 || b[0] != (ch.DataIndex == DtcIndex ? 0x43 : 0x41) || ch.DataIndex != DtcIndex && (b.Length < 3 || b[1] != System.Convert.ToInt32(ch.Pid, 16)))
                return;
            if (ch.DataIndex == DtcIndex)
            {
                row.DTCs ??= new List<string>();
                // An even length skips two leading bytes and an odd one skips one; each following
                // pair is a code, and 00 00 pairs are skipped. For 01 33: "PCBU"[0] is P, (1>>4)&3
                // is 0, 1&15 is 1 and 33 stays, giving P0133.
                for (int i = b.Length % 2 == 0 ? 2 : 1; i + 1 < b.Length; i += 2)
                    if (b[i] != 0 || b[i + 1] != 0)
                        row.DTCs.Add("PCBU"[b[i] >> 6] + ((b[i] >> 4) & 3).ToString() + (b[i] & 15).ToString("X") + b[i + 1].ToString("X2"));
                // For trouble codes the row's value is how many codes there are.
                row.Values[DtcIndex] = row.DTCs.Count;
                return;
            }
            // A is b[2] and B is b[3]: 41 0C 1A F8 gives (26·256+248)/4 = 1726 rpm. Coolant is
            // A−40, and speed falls to the default, A.
            double v = ch.Pid switch
            {
                "0C" => (b[2] * 256 + b[3]) / 4.0,
                "10" => (b[2] * 256 + b[3]) / 100.0,
                "11" => b[2] * 100 / 255.0,
                "05" => b[2] - 40,
                _ => b[2],
            };
            // Serializes the writes to Values that come from the separate reply handlers.
            lock (row.Values)
            {
                row.Values[ch.DataIndex] = v;
                // Each MAF reading also gives the same row its fuel rate through the calibration.
                if (ch.DataIndex == MafIndex)
                    row.Values[FuelRateIndex] = FuelCalibration.FuelRateFromMaf(v);
            }
        }

        void SaveTrip()
        {
            // The folder is named when the trip starts, so all rows of one connection go into one
            // record.json.
            var dir = Path.Combine(DriveCyclesDirectory, tripFolder);
            Directory.CreateDirectory(dir);
            // A throwaway container serializes just the rows and the kept indexes, the shape that
            // Load(cycle) reads.
            var c = new DataRecorderContainer { RecordedDataRows = trip };
            c.VisibleFeed.DataIndexes = new HashSet<int>(VisibleFeed.DataIndexes);
            File.WriteAllText(Path.Combine(dir, "record.json"), JsonConvert.SerializeObject(c));
        }
        #endregion
    }
}
