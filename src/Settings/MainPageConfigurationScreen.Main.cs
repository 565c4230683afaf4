namespace CaltaZo.Settings
{
    public partial class MainPageConfigurationScreen
    {
        /// <summary>The main page whose button list this screen edits.</summary>
        MainPage2 handlerStream = App.MainMain2;
    }
}
