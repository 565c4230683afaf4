using System.Threading.Tasks;

namespace CaltaZo
{
    public partial class SettingsDashboard
    {
        /// <summary>The page's texts, from the app's resources.</summary>
        static string _(string text) => Globals._(text);

        /// <summary>The file types a settings backup has on each platform.</summary>
        static class Settings
        {
            public const string iOSBackupUTIFullName = "public.json";
            public const string iOSBackupUTIShortName = "json";
            public const string iOSBackupFilterName = ".json";
        }

        /// <summary>Shows the stored theme and background each time the page opens.</summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            rbThemeStandard.SelectedIndex = (int)Globals.sbdThemeId;
            btnResetImage.IsEnabled = rbImageShow.IsEnabled = !string.IsNullOrWhiteSpace(Globals.sbdImageAsBackground);
            SetBackground(string.IsNullOrWhiteSpace(Globals.sbdImageAsBackground) ? EDashboardBackground.None : EDashboardBackground.CustomImage);
        }

        /// <summary>Applies the chosen theme and stores the settings.</summary>
        void UserSettingsEvent()
        {
            App.SetTheme();
            Globals.bjSettings.SaveSettings();
        }

        /// <summary>Shows the stored background image, or none.</summary>
        Task SetBackground(EDashboardBackground background = EDashboardBackground.None)
        {
            bkgroundImage.Source = background == EDashboardBackground.CustomImage && !string.IsNullOrWhiteSpace(Globals.sbdImageAsBackground)
                ? Xamarin.Forms.ImageSource.FromFile(Globals.sbdImageAsBackground) : null;
            rbImageShow.IsChecked = bkgroundImage.Source != null;
            return Task.CompletedTask;
        }
    }
}
