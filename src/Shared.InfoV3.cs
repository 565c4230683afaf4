using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CaltaZo
{
    public static partial class Shared
    {
        public static bool UseNewScanner { get; set; }
        public static bool ShowLiveViewScreen { get; set; }
        public static bool EnableNewSwitchers { get; set; }

        /// <summary>Raised by one whenever the profiles on disk change, so that they are read again.</summary>
        public static int ProfileVersion { get; set; }

        /// <summary>The profile in use.</summary>
        public static string ActualProfile => AppDataHolder.SettingsV2.Current.SelectedProfileV2Name ?? AppDataHolder.SettingsV2.DefaultProfileV2Name;
        public const string ScriptsFolder = "scripts";

        /// <summary>The app's web page, its manual and its legal pages.</summary>
        public const string AppWebPage = "https://site.example/";
        public const string ManualUrl = "https://help.example/connection-guide";
        public const string TermsOfUse = AppWebPage;
        public const string PrivacyPolicy = AppWebPage;

        public static Task LaunchUrl(string url) => Launcher.OpenAsync(url);

        /// <summary>Opens the page in the in-app browser tab.</summary>
        public static Task OpenWithCustomTabs(this string url) => Launcher.OpenAsync(url);

        public static Task OpenMyDashboardUrl() => LaunchUrl(AppWebPage);
    }
}
