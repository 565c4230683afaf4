using System;
using System.Linq;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Settings;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo
{
    public enum EScreenOrientation { Portrait, Landscape }

    /// <summary>The adapter link as the older settings pages see it.</summary>
    public enum EStateOBDConnection { NOT_INIT, Connected }

    /// <summary>What the older settings pages read and write: the app's shared settings and the reader's state.</summary>
    public static partial class Globals
    {
        /// <summary>The app's settings; the older pages save them through this.</summary>
        public static SharedSettings bjSettings => SharedSettings.Current;

        public static EScreenOrientation AppScreenOrientation =>
            DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape ? EScreenOrientation.Landscape : EScreenOrientation.Portrait;

        public static EStateOBDConnection AdapterConnectionState =>
            Session.OBDReader.CurrentStatus == OBDDataReaderStatus.Connected ? EStateOBDConnection.Connected : EStateOBDConnection.NOT_INIT;

        /// <summary>True when the given PIDs are in the loaded PID set (all of them, or any one when all is false).</summary>
        public static bool CheckPIDsStatus(string[] pids, bool all) =>
            all ? pids.All(p => PIDs.CurrentPIDsSet[p] != null) : pids.Any(p => PIDs.CurrentPIDsSet[p] != null);

        /// <summary>Last injector pulse width read, 0 when none was.</summary>
        public static double InjectorPulseWidth_Cur;

        /// <summary>Set when a consumption calibration starts.</summary>
        public static bool StatusAlertStartupConsumption;

        /// <summary>Runs a tap's work on the main thread, after the tap's own event finished.</summary>
        public static void SynchronizeTouch(Action action) => Device.BeginInvokeOnMainThread(action);
    }

    public static partial class Global_Procedures
    {
        /// <summary>Engine RPM, MAP and IAT: what the fuel rate calculation reads.</summary>
        public static readonly string[] MinPull = { "010C", "010B", "010F" };
        public const int SLEEP_SHORT = 300;
        public const int SLEEP_MIDDLE = 1000;
        public const string tab = "\t";
    }
}
