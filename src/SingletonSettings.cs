/*
 * The main page reaches the reader, the adapter setting, the simulator, permissions and
 * freeze-frame choices through these static members. They mostly forward to Session, SettingsView
 * options or Xamarin.Essentials rather than keeping their own copies. The instance members hold
 * what is known of the connected adapter: its version, parsed info, CAN bus id and connection
 * data. Freeze-frame configuration names are stored in Preferences under one key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CaltaZo.OBD2;
using Xamarin.Essentials;

namespace CaltaZo
{
    /// <summary>The main page's view of the app state; its reader is Session's one OBDDataReader.</summary>
    public partial class SingletonSettings
    {
        public static SingletonSettings Instance { get; } = new SingletonSettings();
        /// <summary>
        /// Read through on each access, so it follows whatever reader Session holds at that moment.
        /// </summary>
        public static OBDDataReader OBD_Reader => Session.OBDReader;
        public static string TrueVersion => App.Version;
        /// <summary>The build date of the app, yyyyMMdd.</summary>
        public static string SoftwareReleaseDate => File.GetLastWriteTime(typeof(App).Assembly.Location).ToString("yyyyMMdd");
        /// <summary>Stays true unless a purchase is recorded.</summary>
        public static bool FreeVersion { get; set; } = true;
        /// <summary>
        /// One shared list for the whole app; entries stay until some code removes them.
        /// </summary>
        public static List<PageDisappearListener> PageDisappearListeners { get; } = new List<PageDisappearListener>();
        /// <summary>
        /// Granted only when the when-in-use location permission is granted; the check waits for
        /// the async result before returning.
        /// </summary>
        public static bool IsBluetoothPermissionsReceived => Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>().Result == PermissionStatus.Granted;
        public static string UserDocuments => FileSystem.AppDataDirectory;
        /// <summary>
        /// Reads and writes the adapter option held in SettingsView.Options, so a change here is
        /// the same as a change on the settings page.
        /// </summary>
        public static string OBD_ADAPTER
        {
            get => SettingsView.Options.ST_Settings.OBD_ADAPTER.Value;
            set => SettingsView.Options.ST_Settings.OBD_ADAPTER.Value = value;
        }

        public string AdapterVersion { get; set; } = "";
        public AdapterInfo ParsedAdapterInfoObject { get; set; } = new AdapterInfo();
        public string CurrentCanBusId { get; set; } = "";
        public ConnectionData ConnectionData { get; set; }

        public static void SubscribeToSimulatedPidsDataChanged() { }

        /// <summary>
        /// The status enum's name is the resource key; if there is no resource, the name itself is
        /// shown (for example "Connected").
        /// </summary>
        public static string ConverStatustoText(OBDDataReaderStatus status) => TranslateExtension.GetValueFromDictionaryAsync(status.ToString());

        /// <summary>Simulation on starts the reader's simulator, off stops it.</summary>
        public static void SetSimulationStatus(bool on)
        {
            // The IsRunning checks make repeated calls harmless: asking to start a running
            // simulator, or to stop a stopped one, does nothing.
            if (on && !Session.Simulator.IsRunning)
                Session.Simulator.Start();
            if (!on && Session.Simulator.IsRunning)
                Session.Simulator.Stop();
        }

        /// <summary>
        /// The status argument is ignored; Session only announces a change named
        /// "OBDDataReaderStatus", and listeners read the status themselves.
        /// </summary>
        public static void BluetoothStatus_Changed(OBDDataReaderStatus status) => Session.NotifyPropertyChanged(nameof(OBDDataReaderStatus));

        const string FreezeFrameKey = "freeze_frame_configuration";
        /// <summary>
        /// "Default" is returned until a name has been set.
        /// </summary>
        public static string CurrentFreezeFrameConfigurationName() => Preferences.Get(FreezeFrameKey, "Default");
        /// <summary>
        /// Only "Default" is offered, even though any name given to the setter is stored as it is.
        /// </summary>
        public static string[] AvailableFreezeFramesConfigurationNames() => new[] { "Default" };
        public static void SetCurrentFreezeFrameConfiguration(string name) => Preferences.Set(FreezeFrameKey, name);
    }

    public partial class AdapterInfo
    {
        public string ocModul;
    }

    /// <summary>Pages that cache PIDs refresh when told the selection changed.</summary>
    public interface PageDisappearListener
    {
        void PageDisappeared();
    }

    public partial class ConnectionData
    {
        public string Adapter { get; set; }
        public string AdapterName { get; set; }
        public string Device { get; set; }
    }
    public partial class SimulationConnectionData : ConnectionData { }
    public partial class BLEConnectionData : ConnectionData { }
}
