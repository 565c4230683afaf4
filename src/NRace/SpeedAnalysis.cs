using System.Collections.Generic;
using System.Linq;
using CaltaZo;
using CaltaZo.DataRecorder;

namespace NRace
{
    public static class SpeedAnalysis
    {
        /// <summary>
        /// Finds in a recorded track each pass through the saved speed tests' intervals (from the
        /// last row at the start speed to the first row at the end speed, km/h from the speed channel).
        /// Also gives the track's duration (ms), the number of passes and its distance (km).
        /// </summary>
        public static DataRecorderSpeedTestModel[] TrackAnalyzeSpeedV1ToKmH(this List<RecordedDataRow> rows, out long millis, out int passes, out double km)
        {
            var speed = rows.Where(r => r.Values.ContainsKey(DataRecorderContainer.SpeedIndex)).ToList();
            millis = rows.Count > 1 ? (long)(rows[^1].Time - rows[0].Time).TotalMilliseconds : 0;
            DataRecorderContainer.TripTotals(rows, out km, out _);
            var result = new List<DataRecorderSpeedTestModel>();
            foreach (var test in DataStore.settings.speedTestTracks)
            {
                bool up = test.SpeedTo > test.SpeedFrom;
                int start = -1;
                for (int i = 0; i < speed.Count; i++)
                {
                    double v = speed[i].Values[DataRecorderContainer.SpeedIndex];
                    if (up ? v <= test.SpeedFrom : v >= test.SpeedFrom)
                        start = i;
                    else if (start >= 0 && (up ? v >= test.SpeedTo : v <= test.SpeedTo))
                    {
                        result.Add(new DataRecorderSpeedTestModel
                        {
                            Name = test.Name,
                            Seconds = (speed[i].Time - speed[start].Time).TotalSeconds,
                            Meters = 1000 * Distance(speed, start, i),
                            At = speed[start].Time
                        });
                        start = -1;
                    }
                }
            }
            passes = result.Count;
            return result.ToArray();
        }

        static double Distance(List<RecordedDataRow> rows, int from, int to)
        {
            DataRecorderContainer.TripTotals(rows.GetRange(from, to - from + 1), out var km, out _);
            return km;
        }
    }
}

namespace CaltaZo.DataRecorder
{
    /// <summary>One pass of a speed test found in a recorded track.</summary>
    public class DataRecorderSpeedTestModel
    {
        public string Name { get; set; }
        public double Seconds { get; set; }
        public double Meters { get; set; }
        public System.DateTime At { get; set; }
        public override string ToString() => $"{Name}: {Seconds:0.0} s, {Meters:0} m ({At:HH:mm:ss})";
    }
}
