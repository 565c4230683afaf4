/*
 * Builds the chart points of a recorded trip from the visible record whose name sorts first,
 * plotting its values against time and keeping their minimum and maximum. OnDataReceived later
 * fills a second value in each point from another record, matching on exact time.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaZo.DataRecorder;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace CaltaZo.ViewModels
{
    /// <summary>Chart points of a recorded trip: the first kept channel (by name) and, once given, a second one.</summary>
    public partial class DataRecorderChartsPageModel
    {
        public class ChartPoint
        {
            public double X { get; set; }
            public double Value { get; set; }
            public double Value2 { get; set; }
        }

        /// <summary>
        /// Observable, so a bound chart sees each added point.
        /// </summary>
        public ObservableCollection<ChartPoint> Collection { get; } = new ObservableCollection<ChartPoint>();
        public ChartColorModel rgbColorModel { get; } = new ChartColorModel { Palette = ChartColorPalette.Custom, CustomBrushes = new List<Color> { Color.FromRgb(255, 149, 0) } };
        public double Max { get; private set; }
        public double Min { get; private set; }

        public DataRecorderChartsPageModel(IDataRecordContainer recorder)
        {
            var first = recorder.VisibleFeed.DataRecords.OrderBy(p => p.Name).FirstOrDefault();
            // With no visible records the collection stays empty, and Max and Min stay 0.
            if (first == null) return;
            foreach (var e in recorder.VisibleFeed.GetRecord(first.DataIndex).records)
                Collection.Add(new ChartPoint { X = e.time, Value = e.speed });
            // DefaultIfEmpty makes an empty record give 0 for Max and Min instead of throwing.
            Max = Collection.Select(p => p.Value).DefaultIfEmpty().Max();
            Min = Collection.Select(p => p.Value).DefaultIfEmpty().Min();
        }

        /// <summary>Puts a second channel's values beside the first, matched by time.</summary>
        public void OnDataReceived(IDataRecord record)
        {
            // A point whose time is not in the record gets 0; for example, a point at X 2.5 with
            // no 2.5 entry sets Value2 to 0.
            var byTime = record.records.ToDictionary(e => e.time, e => e.speed);
            foreach (var p in Collection)
                p.Value2 = byTime.TryGetValue(p.X, out var v) ? v : 0;
        }
    }
}
