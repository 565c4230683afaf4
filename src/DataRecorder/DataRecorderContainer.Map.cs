/*
 * Derives the map's view of a loaded trip: its start date and first position, the positions that
 * carry a GPS fix, and the drawable collections. The track comes first, then one collection for
 * each kept channel, and all of them share the same position list. Load calls BuildCollections for
 * a drive cycle once the feed is synced.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CaltaZo.DataRecorder
{
    public partial class DataRecorderContainer
    {
        public class Metadata { public DateTime Date; }

        // What the map pages show of a recorded trip: where and when it started and its positions.
        public bool isHiden;
        public string comment, commentFrom;
        public Metadata _metadata => new Metadata { Date = RecordedDataRows.Count > 0 ? RecordedDataRows[0].Time : DateTime.MinValue };
        public int _year => _metadata.Date.Year;
        public int _month => _metadata.Date.Month;
        public double latitude => points.Count > 0 ? points[0].latitude : 0;
        public double longitude => points.Count > 0 ? points[0].longitude : 0;

        List<PointWithTime> _points;
        /// <summary>
        /// Built on first use and cached. Rows at exactly 0,0 are dropped, so index counts only
        /// fix-bearing rows, while time still counts from the first row overall: rows at 0 s (no
        /// fix), 1 s and 2 s give points indexed 0 and 1 at times 1 and 2.
        /// </summary>
        public List<PointWithTime> points => _points ??= RecordedDataRows.Where(r => r.Latitude != 0 || r.Longitude != 0)
            .Select((r, i) => new PointWithTime { latitude = r.Latitude, longitude = r.Longitude, time = (r.Time - RecordedDataRows[0].Time).TotalSeconds, index = i, row = r }).ToList();

        static readonly System.Drawing.Color[] Palette = { System.Drawing.Color.Blue, System.Drawing.Color.OrangeRed, System.Drawing.Color.Green, System.Drawing.Color.Purple, System.Drawing.Color.Brown, System.Drawing.Color.Teal, System.Drawing.Color.Olive, System.Drawing.Color.Gray };

        /// <summary>The map's collections: the track first (named after the cycle, so it sorts first), then each kept channel with its values.</summary>
        void BuildCollections()
        {
            collections.Clear();
            collections.Add(new DataRecordElementCollectionWithContainerReference { name = Folder, recordIndex = -1, visible = true, color = Palette[0], container = new DataRecordElementCollection(RecordedDataRows, -1), polypoints = points });
            foreach (var r in VisibleFeed.DataRecords.Where(r => r.IsVisible))
            {
                var c = VisibleFeed.GetRecord(r.DataIndex);
                if (c.records.Count == 0) continue;
                c.selectedElementIndexes.AddRange(Enumerable.Range(0, c.records.Count));
                // The colour index is the count before adding, so the first channel takes
                // Palette[1]. Skipped empty channels use no colour, and the ninth collection wraps
                // to Palette[0].
                collections.Add(new DataRecordElementCollectionWithContainerReference { name = r.Name, recordIndex = r.DataIndex, visible = true, color = Palette[collections.Count % Palette.Length], container = c, polypoints = points });
            }
        }
    }
}
