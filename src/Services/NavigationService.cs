using CaltaZo.Pages;
using Xamarin.Forms;

namespace CaltaZo.Services
{
    /// <summary>Builds the app's navigation: a navigation page whose root shows the splash, then the welcome page.</summary>
    public static partial class NavigationService
    {
        public static void CreateNavigationStructure()
        {
            var app = App.Instance;
            app.RootPage = new RootNavigationPage { BindingContext = app };
            app.MainPage = new NavigationPage(app.RootPage);
            app.RootPage.ShowPageAnimated(typeof(WelcomeTerminalPage));
        }
    }
}
