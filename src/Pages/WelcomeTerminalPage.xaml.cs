using CaltaZo.Settings;
using Xamarin.Forms;

namespace CaltaZo.Pages
{
    /// <summary>The page the app lands on after its start and after a language change; it leads on to the main menu.</summary>
    public partial class WelcomeTerminalPage : ContentPage
    {
        public WelcomeTerminalPage()
        {
            InitializeComponent();
            _ = AppLanguageSwitcher.LoadLanguage();
            Title = lblTitle.Text = App.AppTitle;
            lblVersion.Text = $"{App.Version} ({App.Build})";
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            RootNavigationPage.ChangeRootPage(GlobalSettings.IsEULAShow || GlobalSettings.IsDisagreeEULA ? new WelcomePage1V4() : new SimpleMainPage());
        }
    }
}
