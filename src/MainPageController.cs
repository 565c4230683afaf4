using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>
    /// What the live data pages reach through the app's main page: its language and settings managers,
    /// the live data requests and the pages' loggers. The app's main page is a navigation page over the
    /// main menu, so the main page converts to this one controller.
    /// </summary>
    public partial class MainPageController
    {
        public static MainPageController Instance { get; } = new MainPageController();

        public static explicit operator MainPageController(Page mainPage) => Instance;

        public LanguageManager LanguageManager { get; } = new LanguageManager();
        public Services.Settings.SettingsManager SettingsManager { get; } = new Services.Settings.SettingsManager();
        public LiveDataRequests AllRequests { get; } = new LiveDataRequests();
        public LoggerRepository LoggerRepository { get; } = new LoggerRepository();
    }
}
