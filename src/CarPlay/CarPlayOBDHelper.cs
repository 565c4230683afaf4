/*
 * Connects to the OBD adapter for CarPlay and starts a full data refresh once connected.
 * Initialize first runs a quick adapter check, then a connector attempt; if both fail and
 * connect-on-launch is on, it retries through BluetoothService up to four more times, five seconds
 * apart. After a refresh starts, a status handler calls Initialize again when streaming stops and
 * then detaches itself, so the cycle repeats on each drop.
 */
using CaltaZo.CarPlay;
using CaltaZo.OBD2;
using System;
using System.Threading.Tasks;

namespace CaltaZo.CarPlay
{
    public static class CarPlayOBDHelper
    {

        async static private Task<bool> TryConnectActual(){
                bool connected = await BluetoothService.Instance.TryConnectOBD();
            return connected;
        }
        /// <summary>
        /// Returns true when the quick check succeeds or, failing that, when a new OBDConnector
        /// reports Connected.
        /// </summary>
        async static private Task<bool> TryConnect()
        {
            bool connected = await BluetoothService.Instance.IsAdaptorConnectedVeryNaive();
            if (!connected)
            {
                OBD.OBDConnector con = new OBD.OBDConnector();
                if (await con.TryConnectTask() == OBD2.OBDDataReaderStatus.Connected)
                    connected = true;
            }
            return connected;   
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        async public static void Initialize()
        {
            int attempts = 1;   //already have one attempt in Initialize
            if (!await TryConnect())
            {
                // With connect-on-launch off, a failed first attempt ends here with no retries.
                if (Settings.SharedSettings.Current.ConnectOnLaunch == false) return;

                bool connected = false;
                while (true)
                {
                    attempts++;
                    // attempts runs from 2 to 5, giving four TryConnectActual calls; the next
                    // increment, to 6, returns after the fourth failure's 5 s wait.
                    if (attempts > 5)
                    {
                        return;
                    }
                    var progress = new Progress<string>(s =>
                    {
                        var message = s;
                    });

                    bool initResult = await TryConnectActual();
                    if (initResult)
                    {
                        connected = true;
                        break;
                    }
                    await Task.Delay(5000);
                }
                if (connected == false)
                    return;
            }
            if (DataRefreshManager.Current == null)
                new DataRefreshManager(ConnectionManager2.Instance.CurrentDevice);
            // Only an idle manager gets the handler and a start, so repeated calls while streaming
            // don't attach it twice.
            if (!DataRefreshManager.Current.IsStreaming)
            {
                DataRefreshManager.Current.RefreshStatusChanged += DataRefreshManagerRefreshStatusChanged;
                DataRefreshManager.Current.StartFullRefresh();
            }

        }

        static void DataRefreshManagerRefreshStatusChanged(object sender, EventArgs e)
        {
            if (DataRefreshManager.Current.IsStreaming == false)
            {
                Initialize();
                DataRefreshManager.Current.RefreshStatusChanged -= DataRefreshManagerRefreshStatusChanged;
            }
        }
      

    }
}
