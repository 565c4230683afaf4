using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace CaltaZo
{
    /// <summary>Switches the app's texts to the language code kept in the settings.</summary>
    public static class AppLanguageSwitcher
    {
        public static Task LoadLanguage() => Task.Run(() =>
        {
            var culture = CultureInfo.GetCultureInfo(Session.Settings.LanguageCode ?? "en");
            CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture = culture;
            Resources.Culture = App.Properties.Resources.Culture = culture;
        });
    }
}
