namespace CaltaZo.Tools
{
    /// <summary>Menu protection by PIN; off unless set.</summary>
    public static partial class ProtectionTools
    {
        public static bool MenuAccessProtectionByPIN;
        public static bool MenuAccessProtectionOnBridgeApps;
    }

    /// <summary>The cloud backup account: this app has none, so it is never assigned and no login happens.</summary>
    public static partial class CloudAccountTools
    {
        public static bool CloudAccountAssigned => false;
        public static string CloudAccountRegisteredDeviceMessage => null;
        public static bool CloudAccountFirstAccessError => false;
        public static void LoginIfNeeded() { }
    }

    /// <summary>The setup choices the profile selector reads: cloud backup by e-mail account is off.</summary>
    public partial class SetupModel
    {
        static readonly SetupModel model = new SetupModel();
        public static SetupModel GetSetupModel() => model;
        public BackupAndRestoreSetup BackupAndRestore { get; } = new BackupAndRestoreSetup();

        public partial class BackupAndRestoreSetup
        {
            public bool CloudBackupEmailAccountEnabled => false;
        }
    }
}
