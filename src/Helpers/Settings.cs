using Xamarin.Essentials;

namespace CaltaZo.Helpers
{
    /// <summary>Settings the PID pickers keep as plain preferences.</summary>
    public static partial class Settings
    {
        /// <summary>The favourite PIDs' names, joined by "[:::]"; null when none were saved.</summary>
        public static string Obd2Pids_FavoritesList
        {
            get => Preferences.Get(nameof(Obd2Pids_FavoritesList), (string)null);
            set => Preferences.Set(nameof(Obd2Pids_FavoritesList), value);
        }
    }
}
