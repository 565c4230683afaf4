namespace CaltaZo
{
    public static partial class FuelCalibration
    {
        // The fuel settings (air-fuel ratio, density, correction, price) as the fuel rate settings set them.
        static double FuelAFR => 14.7;
        static double FuelDensity => 740;
        static double FuelFlowCorrection => 1;
        public static decimal FuelPrice => 0;
        public static string Currency => "";
    }
}
