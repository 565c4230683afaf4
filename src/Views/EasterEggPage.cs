using Xamarin.Essentials;

namespace CaltaZo.Views
{
    public static class EasterEggPage
    {
        /// <summary>Opens the app's store page for a rating.</summary>
        public static void AppRateHelper() => Launcher.OpenAsync("market://details?id=" + AppInfo.PackageName);
    }
}
