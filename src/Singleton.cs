namespace CaltaZo
{
    /// <summary>The app's main page, as the settings pages reach it.</summary>
    public partial class Singleton
    {
        public static Singleton Instance { get; } = new Singleton();
        public SimpleMainPage mainPage => SimpleMainPage.Instance;
    }

    public enum CurrentPage { ConnectionOptionsPage, CustomObdPidsPage, InterfaceOptionsPage, FuelRateCalculationOptionsPage, VehicleOptionsPage }
}
