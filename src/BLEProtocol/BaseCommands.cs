namespace CaltaZo.BLEProtocol
{
    public static partial class BaseCommands
    {
        /// <summary>The car being diagnosed.</summary>
        public static Settings.Vehicle SelectedCar => Settings.GlobalSettings.Instance.Settings.VehicleInEdit;
    }
}
