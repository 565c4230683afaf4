namespace CaltaZo
{
    public partial class App
    {
        /// <summary>The menu is the main page (SimpleMainPage), not a side menu.</summary>
        public static bool UsingSideMenu => false;

        /// <summary>A theme chosen in the settings is applied at once.</summary>
        void OnSettingsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Session.Settings.SelectedTheme))
                SetTheme();
        }
    }
}
