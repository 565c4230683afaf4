namespace CaltaZo
{
    /// <summary>The main gauge's limits as the settings pages show them.</summary>
    public static partial class MainGauge_BK
    {
        /// <summary>Leanest air-fuel ratio the fuel rate calibration accepts.</summary>
        public const double afr_max = 22.0;
    }
}
