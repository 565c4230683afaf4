namespace CaltaZo
{
    public partial class App
    {
        /// <summary>The menu is the main page (SimpleMainPage), not a side menu.</summary>
        public static bool UsingSideMenu => false;
    }
}
