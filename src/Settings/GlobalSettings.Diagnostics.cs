using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo.Settings
{
    public partial class GlobalSettings
    {
        DiagnosticSettings _settings;
        /// <summary>The diagnostic screens' settings and the vehicle they work on.</summary>
        public DiagnosticSettings Settings => _settings ??= DiagnosticSettings.Load();

        public void SaveSettings() => Settings.Save();

        /// <summary>Shows a page over the current one; heightRatio is the share of the screen it covers on a phone.</summary>
        public Task OpenModalAsync(Page page, double heightRatio) => Application.Current.MainPage.Navigation.PushModalAsync(page);
    }
}
