using Xamarin.Forms;

namespace CaltaZo
{
    public static partial class NavigationPageExtensions
    {
        /// <summary>
        /// Hides the tab bar and the bottom navigation under a page. The app's pages sit in one navigation
        /// page over the main menu, with neither a tab bar nor a bottom navigation, so nothing is shown to hide.
        /// </summary>
        public static void HideTabBarAndBottomNavigation(this NavigationPage page, bool hide) { }
    }
}
