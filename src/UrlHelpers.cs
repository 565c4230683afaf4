using Xamarin.Essentials;

namespace CaltaZo
{
    public static partial class UrlHelpers
    {
        /// <summary>Host name of the web server the app's help pages are on; a setting, this machine unless set.</summary>
        public static string ServerURL { get => Preferences.Get("ServerURL", "localhost"); set => Preferences.Set("ServerURL", value); }
    }
}
