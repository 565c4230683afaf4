using System.Threading.Tasks;

namespace CaltaZo.OBD2
{
    /// <summary>The adapter link as the auto-connect sees it.</summary>
    public partial class BluetoothService
    {
        public static BluetoothService Instance { get; } = new BluetoothService();

        /// <summary>Only asks the reader's state; sends nothing to the adapter.</summary>
        public Task<bool> IsAdaptorConnectedVeryNaive() => Task.FromResult(Session.OBDReader.CurrentStatus == OBDDataReaderStatus.Connected || Session.OBDReader.CurrentStatus == OBDDataReaderStatus.DataReceiving);

        /// <summary>Connects as the settings say, without the failure page.</summary>
        public async Task<bool> TryConnectOBD() => await new OBD.OBDConnector().Connect() == OBDDataReaderStatus.Connected;
    }

    /// <summary>The adapter that the settings name for the current connection type.</summary>
    public partial class ConnectionManager2
    {
        public static ConnectionManager2 Instance { get; } = new ConnectionManager2();
        public string CurrentDevice => Settings.SharedSettings.Current.OBD2AdapterAddress;
    }

    /// <summary>Live data for the car display: the selected profile's PIDs, read once when streaming starts; it streams until the link goes down.</summary>
    public partial class DataRefreshManager
    {
        public static DataRefreshManager Current { get; private set; }
        public string Device { get; }
        public event System.EventHandler RefreshStatusChanged;

        public DataRefreshManager(string device)
        {
            Device = device;
            Current = this;
            // Streaming ends with its link; only a link lost on its own is told (not a disconnect the user asked for, nor a new connect).
            Session.OBDReader.StatusChanged += s =>
            {
                var lost = IsStreaming && s == OBDDataReaderStatus.Disconnected && !Session.OBDReader.DisconnectRequested;
                if (s == OBDDataReaderStatus.ConnectingToCar || s == OBDDataReaderStatus.Disconnected)
                    IsStreaming = false;
                if (lost)
                    RefreshStatusChanged?.Invoke(this, System.EventArgs.Empty);
            };
        }

        public bool IsStreaming { get; private set; }

        public void StartFullRefresh()
        {
            IsStreaming = true;
            var pids = ProfilesV2.Profiles.Current.SelectedProfileV2?.PIDs;
            if (pids != null)
                foreach (var pid in pids)
                    Session.OBDReader.AddRequestToQueue(new OBDRequest(pid.Mode.ToString("X2") + pid.Id.ToString("X2")));
        }
    }
}
