using System;
using System.IO;
using System.Threading.Tasks;
using System.Linq;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Settings;
using Xamarin.Essentials;
using Xamarin.Forms;

[assembly: Dependency(typeof(CaltaZo.DocumentsPath))]

namespace CaltaZo
{
    public enum EScreenOrientation { Portrait, Landscape }

    /// <summary>The adapter link as the older settings pages see it.</summary>
    public enum EStateOBDConnection { NOT_INIT, Connected }

    public enum EConnectionChannelType { NONE, EMULATION }

    /// <summary>The app's themes in the order SharedSettings.SelectedTheme numbers them.</summary>
    public enum ThemeType { Dark, Light, Gold }

    public enum EDashboardBackground { None, CustomImage }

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

        /// <summary>Whether the app finished starting (the handlers ignore events while it is false).</summary>
        public static bool IsInitialized { get => App.IsInitialized; set => App.IsInitialized = value; }

        /// <summary>The chosen theme: the app's SelectedTheme setting.</summary>
        public static ThemeType sbdThemeId { get => (ThemeType)bjSettings.SelectedTheme; set => bjSettings.SelectedTheme = (int)value; }

        /// <summary>The dashboard's background image: the DashboardBackgroundImage setting.</summary>
        public static string sbdImageAsBackground { get => bjSettings.DashboardBackgroundImage; set => bjSettings.DashboardBackgroundImage = value; }

        /// <summary>Marks the next start as the first one: the welcome pages show again.</summary>
        public static void SetFirstPref(bool IsFirstTime) => GlobalSettings.IsEULAShow = IsFirstTime;

        static string SettingsFile => Path.Combine(DependencyService.Get<IPath>().GetDocumentsPath(), SettingsProperties.SettingsFileName);

        /// <summary>Writes the app's settings to the settings file in the documents folder.</summary>
        public static Task SaveGlobalSettings(bool isTrim)
        {
            File.WriteAllText(SettingsFile, bjSettings.ExportJSON());
            return Task.CompletedTask;
        }

        /// <summary>Writes the diagnostic settings.</summary>
        public static Task SaveBackupSettings()
        {
            GlobalSettings.Instance.SaveSettings();
            return Task.CompletedTask;
        }

        /// <summary>Puts a backup file in place of the settings file.</summary>
        public static Task RestoreFromBackupFile(string path)
        {
            File.Copy(path, SettingsFile, true);
            return Task.CompletedTask;
        }

        /// <summary>Loads the app's settings from the settings file, when there is one.</summary>
        public static Task LoadGlobalSettingsLegacy()
        {
            if (File.Exists(SettingsFile))
                bjSettings.ImportJSON(File.ReadAllText(SettingsFile));
            return Task.CompletedTask;
        }

        /// <summary>Nothing to prepare here: on the rebuilt shell the welcome page shows when the first start is marked.</summary>
        public static Task CheckForTheFirstLaunch() => Task.CompletedTask;

        /// <summary>The PID reading profiles take the restored settings' disabled PIDs when next read.</summary>
        public static void LoadAllProfiles() { var profiles = App.PidProfiles.Profiles; }

        /// <summary>The adapter link.</summary>
        public static OBDDataReader MyBluetoothCommunicator => Session.OBDReader;

        /// <summary>The main page's busy overlay.</summary>
        public static UiProgressBar uiProgressBar { get; } = new UiProgressBar();

        /// <summary>The app keeps no trouble code, monitoring or names table store of its own: their backups have nothing to write.</summary>
        public static LocalStores MyTroubleCodesInterface { get; } = new LocalStores();
        public static LocalStores MyMonitoringTroubleCodes => MyTroubleCodesInterface;
        public static LocalStores MyNamesTableInterface => MyTroubleCodesInterface;

        public static bool StartUpFinalization;
        public static int QuadratureForLimp_RPM_H, QuadratureForLimp_RPM_L;
        public static bool LatLngUpdateEnable;

        /// <summary>Runs a tap's work on the main thread, after the tap's own event finished.</summary>
        public static void SynchronizeTouch(Action action) => Device.BeginInvokeOnMainThread(action);
    }

    public class UiProgressBar
    {
        /// <summary>Shows the busy overlay in Busy mode and hides it otherwise.</summary>
        public void DrawProgressBar(MainGauge_BK.PidModes mode, int max, int value, string text)
        {
            if (mode == MainGauge_BK.PidModes.Busy) App.IsBusy.Show();
            else App.IsBusy.Hide();
        }
    }

    public class LocalStores
    {
        public Task SaveBackupTroubleCodes() => Task.CompletedTask;
        public Task SaveBackupMonitoringTroubleCodes() => Task.CompletedTask;
        public Task SaveBackupNamesTable() => Task.CompletedTask;
    }

    /// <summary>The app's settings file names.</summary>
    public static class SettingsProperties
    {
        public static string SettingsFileName => Prefs.GetDefaultSettingsFileName();
        public static string BackupSettingsFileName => Prefs.GetDefaultSettingsFileName();
    }

    /// <summary>The app's documents folder.</summary>
    public interface IPath
    {
        string GetDocumentsPath();
    }

    public class DocumentsPath : IPath
    {
        public string GetDocumentsPath() => FileSystem.AppDataDirectory;
    }

    /// <summary>The remembered adapters.</summary>
    public static class GlobalBTMemory
    {
        /// <summary>The remembered adapters are settings read on each use, so after a restore nothing is left to reload.</summary>
        public static void ReloadAll() { }
    }

    /// <summary>Applies a chosen theme.</summary>
    public static class ThemesPickerV3
    {
        public static Task LoadTheme(ThemeType theme)
        {
            Globals.sbdThemeId = theme;
            App.SetTheme();
            return Task.CompletedTask;
        }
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
