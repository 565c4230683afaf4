/*
 * One shared Statistics object holds a separate observable list of consumption values for each
 * unit. ResetStatistics empties whichever list it is given, and views bound to that list see the
 * change.
 */
using System.Collections.ObjectModel;

namespace CaltaZo.Settings.SettingsV3
{
    /// <summary>Fuel consumption units of the statistics.</summary>
    public enum ConsumptionTypes { LPer1000Km, Kml, Mpg, KmlMetric, ElectricKwhPer100Km, ElectricKmPerkwh }

    /// <summary>The consumption values gathered for each unit.</summary>
    public partial class Statistics
    {
        /// <summary>
        /// Created once when the type is initialised; with no setter, every caller shares this
        /// object.
        /// </summary>
        public static Statistics Instance { get; } = new Statistics();
        public ObservableCollection<double> FuelConsumptions { get; } = new ObservableCollection<double>();
        public ObservableCollection<double> FuelEconomies { get; } = new ObservableCollection<double>();
        public ObservableCollection<double> FuelEconomiesMpg { get; } = new ObservableCollection<double>();
        public ObservableCollection<double> MetricFuelEconomies { get; } = new ObservableCollection<double>();
        public ObservableCollection<double> ElectricPowerConsumptions { get; } = new ObservableCollection<double>();
        public ObservableCollection<double> ElectricPowerEconomies { get; } = new ObservableCollection<double>();
    }

    public static partial class LiveViewUpdateModule
    {
        /// <summary>
        /// Clear raises a single Reset collection change rather than one removal for each item.
        /// </summary>
        public static void ResetStatistics(ObservableCollection<double> statistics) => statistics.Clear();
    }
}
