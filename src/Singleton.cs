namespace CaltaZo
{
    /// <summary>The app's main page, as the settings pages reach it.</summary>
    public partial class Singleton
    {
        public static Singleton Instance { get; } = new Singleton();
        public SimpleMainPage mainPage => SimpleMainPage.Instance;

        /// <summary>The custom dashboard's items; null = built again from the settings.</summary>
        public string DashboardItems { get; set; }
        public void LoadCustomDashboardItems() => DashboardItems ??= Settings.SharedSettings.Current.GetCustomDashboard();

        /// <summary>Pages are built again in the language just chosen.</summary>
        public void RefereshMainScreenForNewLanguage() => App.Instance.ChangeLanguage();
    }

    public enum CurrentPage { ConnectionOptionsPage, CustomObdPidsPage, InterfaceOptionsPage, FuelRateCalculationOptionsPage, VehicleOptionsPage }
}
