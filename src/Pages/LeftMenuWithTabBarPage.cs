namespace CaltaZo.Pages
{
    /// <summary>The app's menu page, which is its main page.</summary>
    public partial class LeftMenuWithTabBarPage
    {
        public static bool IsDisposed;
        public static SimpleMainPage Instance => SimpleMainPage.Instance;
    }
}
