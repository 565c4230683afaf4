using CaltaZo.Settings;

namespace CaltaZo
{
    /// <summary>What the light configuration page asks of the running app: its coding backups, settings,
    /// dashboard settings and the adapter.</summary>
    public static partial class APP
    {
        public static AppCoding Coding { get; } = new AppCoding();
        public static SharedSettings Settings => SharedSettings.Current;
        public static DashBoardSettings DashBoardsettings { get; } = new DashBoardSettings();
        /// <summary>The adapter the reader is connected to.</summary>
        public static AppDevice Device => CarDevice.Device;
    }

    public partial class AppCoding
    {
        public CodingBackups Backup { get; } = new CodingBackups();
    }

    /// <summary>The codings as found before this app changed them.</summary>
    public partial class CodingBackups
    {
        /// <summary>The light configuration's bytes (hex) as first read from the unit, after the dealer's coding.</summary>
        public string BackupAfterXentryCoding { get; set; }
    }

    public partial class DashBoardSettings
    {
        public DashBoardSetting ScanIntervall { get; } = new DashBoardSetting { Icon = "ScanIntervall" };
    }

    public partial class DashBoardSetting
    {
        public string Icon { get; set; }
    }

    public partial class AppDevice
    {
        /// <summary>Milliseconds between the reader's reads.</summary>
        public double ScanInterval => Session.OBDReader.ScanInterval;
    }

    public partial class AppCarDevice
    {
        /// <summary>The car chosen in the settings.</summary>
        public string CarModel => SharedSettings.Current.CurrentCarName;
    }
}
