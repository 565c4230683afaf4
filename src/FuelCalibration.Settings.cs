using CaltaZo.Settings;

namespace CaltaZo
{
    public static partial class FuelCalibration
    {
        // The fuel settings (air-fuel ratio, density in g/L, correction, price) as the fuel rate settings set them.
        static double FuelAFR => SharedSettings.Current.CustomFuelAF;
        static double FuelDensity => SharedSettings.Current.CustomFuelDensity > 0 ? SharedSettings.Current.CustomFuelDensity : 740;
        static double FuelFlowCorrection => SharedSettings.Current.FuelFlowCorrectionFactor;
        public static decimal FuelPrice => SharedSettings.Current.FuelPriceForLitre;
        public static string Currency => SharedSettings.Current.Currency;
    }
}
