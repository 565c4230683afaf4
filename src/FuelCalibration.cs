using System;
using System.IO;
using FFImageLoading.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>
    /// Fuel consumption calibration. The calibration value is the real consumption in L/100 km
    /// times 410; it sets the factor that the fuel rate computed from the air flow is multiplied by.
    /// </summary>
    public static partial class FuelCalibration
    {
        public static int Value { get => Preferences.Get("fuel_calibration", 0); private set => Preferences.Set("fuel_calibration", value); }
        public static double Factor { get => Preferences.Get("fuel_calibration_factor", 1.0); private set => Preferences.Set("fuel_calibration_factor", value); }
        public static bool IsRunning { get; private set; }
        static double startUsage, startDistance;

        /// <summary>Fuel rate in L/h from the air flow (g/s): air / air-fuel ratio / fuel density, times the correction and calibration factors.</summary>
        public static double FuelRateFromMaf(double maf) => maf * 3600 / FuelAFR / FuelDensity * FuelFlowCorrection * Factor;

        public static void RestartCalibration()
        {
            startUsage = FormsApp._dataProvider.GetFuelUsage();
            startDistance = FormsApp._dataProvider.TripInfo_Distance;
            IsRunning = true;
        }

        public static void ResetCalibration()
        {
            Value = 0;
            Factor = 1;
            RestartCalibration();
        }

        /// <summary>
        /// Takes the consumption measured since the start as the calibration value; the factor becomes
        /// real / computed over that same stretch (unchanged when the app's own figure is given).
        /// </summary>
        public static void FinishCalibration(double fuelUsage)
        {
            IsRunning = false;
            double km = FormsApp._dataProvider.TripInfo_Distance - startDistance, computed = FormsApp._dataProvider.GetFuelUsage() - startUsage;
            if (km > 0 && computed > 0)
            {
                Value = (int)((fuelUsage - startUsage) / km * 100 * 410);
                Factor *= (fuelUsage - startUsage) / computed;
            }
        }

        /// <summary>Sets the real consumption (L/100 km × 410); the factor becomes real / computed for the current trip.</summary>
        public static void SetFuelCalibration(int value)
        {
            double computed = FormsApp._dataProvider.TripInfo_AverageFuelUsagePerHundredKm / Factor;
            Value = value;
            if (computed > 0)
                Factor = value / 410.0 / computed;
        }

        /// <summary>Writes the calibration report (fuel used and distance now, the calibration) and shows it.</summary>
        public static void ExportCalibrationReport(double fuelUsage, CachedImage viewer, double distance)
        {
            var path = Path.Combine(FileSystem.AppDataDirectory, "FuelCalibrationReport.txt");
            File.WriteAllText(path, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\nFuel: {fuelUsage:0.000} L\nDistance: {distance:0.000} km\nCalibration: {Value} ({Value / 410.0:0.00} L/100 km)\nFactor: {Factor:0.000}\n");
            viewer.Source = ImageSource.FromFile(path);
        }
    }
}
