using System.IO;
using CaltaZo.AppDataHolder;

namespace CaltaZo.Norvirio
{
    /// <summary>The reading profile in use for the PID pages: its name (the selected vehicle profile unless one was chosen) and how its PIDs are shown.</summary>
    public static partial class NorvirioVM
    {
        static string currentReadingProfile;

        public static string CurrentReadingProfile
        {
            get => currentReadingProfile ?? SettingsV2.Current.SelectedProfileV2Name ?? SettingsV2.DefaultProfileV2Name;
            set => currentReadingProfile = value;
        }

        /// <summary>The reading profile of the app (the current one).</summary>
        public static ReadingProfiles.ReadingProfile CurrentAppProfile => App.PidProfiles.Profiles[CurrentReadingProfile.GetHashCode()];

        /// <summary>0: the active PIDs are shown, 1: the disabled ones.</summary>
        public static int PidVisibilityMode { get; set; }

        public static bool CurrentReadingProfileIsModified { get; set; }

        /// <summary>Opens a profile file: 2 when it was read, 0 when there is no such file.</summary>
        public static int OpenProfileFile(string path) => File.Exists(path) && File.ReadAllText(path).Length > 0 ? 2 : 0;
    }
}
