namespace CaltaZo
{
    /// <summary>The main gauge's limits and progress modes as the settings pages use them.</summary>
    public static partial class MainGauge_BK
    {
        /// <summary>Leanest air-fuel ratio the fuel rate calibration accepts.</summary>
        public const double afr_max = 22.0;

        public enum PidModes { Nothing, Busy }
    }
}
