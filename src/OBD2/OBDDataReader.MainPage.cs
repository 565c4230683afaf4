/*
 * Maps the reader's own status, disconnect and connection type onto the members the main page
 * calls, all derived from the reader's state.
 */
using System;
using CaltaZo.Settings;

namespace CaltaZo.OBD2
{
    /// <summary>The reader as the main page names it.</summary>
    public partial class OBDDataReader
    {
        public OBDDataReaderStatus MyStatus => CurrentStatus;
        public bool IsConnecting() => CurrentStatus == OBDDataReaderStatus.ConnectingToCar;
        public void DisConnect() => Disconnect();
        /// <summary>
        /// Any type other than WiFi or BluetoothLE, Simulation included, reads as "BT".
        /// </summary>
        public string ActualOBD_ADAPTER => LastUsedConnectionType == ConnectionTypes.WiFi ? "WiFi" : LastUsedConnectionType == ConnectionTypes.BluetoothLE ? "BLE" : "BT";
        public event EventHandler<string> ProgressChanged;
        public string StatusText => CurrentStatus.ToString();
        /// <summary>
        /// Only Connected gives 100, so DataReceiving and Scanning give 0.
        /// </summary>
        public double Progress => CurrentStatus == OBDDataReaderStatus.Connected ? 100 : 0;
    }
}
