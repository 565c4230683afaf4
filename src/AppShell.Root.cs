namespace CaltaZo
{
    public partial class AppShell : CaltaZo.Pages.RootNavigationPage
    {
        /// <summary>The app's root as it starts: the welcome page decides between the first-start pages and the main menu.</summary>
        public AppShell()
        {
            BindingContext = App.Current;
            ShowPageAnimated(typeof(CaltaZo.Pages.WelcomeTerminalPage));
        }
    }
}
