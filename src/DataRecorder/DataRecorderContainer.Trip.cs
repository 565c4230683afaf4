using System.Collections.Generic;

namespace CaltaZo.DataRecorder
{
    public partial class DataRecorderContainer
    {
        /// <summary>Distance (km, from the speed) and fuel (L, from the fuel rate) of a trip, each held until the next row.</summary>
        public static void TripTotals(List<RecordedDataRow> rows, out double km, out double litres)
        {
            km = litres = 0;
            for (int i = 1; i < rows.Count; i++)
            {
                double h = (rows[i].Time - rows[i - 1].Time).TotalHours;
                if (rows[i - 1].Values.TryGetValue(SpeedIndex, out var v)) km += v * h;
                if (rows[i - 1].Values.TryGetValue(FuelRateIndex, out var f)) litres += f * h;
            }
        }

        // The current trip, as the fuel calibration page reads it.
        List<RecordedDataRow> Trip => trip ?? new List<RecordedDataRow>();
        public double GetFuelUsage() { TripTotals(Trip, out _, out var l); return l; }
        public double TripInfo_Distance { get { TripTotals(Trip, out var km, out _); return km; } }
        public double TripInfo_AverageFuelUsagePerHundredKm { get { TripTotals(Trip, out var km, out var l); return km > 0 ? l / km * 100 : 0; } }
    }
}
