using Xamarin.Essentials;

namespace CaltaZo
{
    /// <summary>What the dashboard reads of the app-wide state: screen size, the user's PID names and averaging.</summary>
    public partial class Singleton
    {
        public double CurrentWidth => Xamarin.Forms.Application.Current?.MainPage?.Width ?? 0;
        public double CurrentHeight => Xamarin.Forms.Application.Current?.MainPage?.Height ?? 0;
        public PIDRenames PIDRenamesData { get; } = new PIDRenames();
        public DashboardUserSettings UserSettings { get; } = new DashboardUserSettings();

        public class PIDRenames
        {
            public string GetNameForPID(int pid) => Preferences.Get("PIDRename_" + pid, null);
        }

        public class DashboardUserSettings
        {
            public int AveragesCount => Preferences.Get("AveragesCount", 10);
        }
    }
}
