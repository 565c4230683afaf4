using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace CaltaZo.DataRecorder
{
    /// <summary>How the map draws a trip; the value also scales the drawn widths.</summary>
    public enum MapZoomLevel { Line = 1, Points = 2, ColoredLine = 3 }

    public partial class MapZoomLevelManager
    {
        public static MapZoomLevelManager instance { get; } = new MapZoomLevelManager();
        public MapZoomLevel SelectedZoomLevel { get; private set; } = MapZoomLevel.Line;

        public FileImageSource MapZoomLevelToImageSource(MapZoomLevel level) => new FileImageSource { File = "Map" + level + ".png" };

        /// <summary>Goes to the next drawing mode (after the last, the first) and gives its icon.</summary>
        public FileImageSource nextZoom()
        {
            SelectedZoomLevel = SelectedZoomLevel == MapZoomLevel.ColoredLine ? MapZoomLevel.Line : SelectedZoomLevel + 1;
            return MapZoomLevelToImageSource(SelectedZoomLevel);
        }
    }

    /// <summary>The recorded trips and the one open on the map.</summary>
    public static partial class DataRecorderLibrary
    {
        public static List<DataRecorderContainer> containers { get; } = new List<DataRecorderContainer>();
        public static DataRecorderContainer currentDataRecorderContainer { get; set; }

        /// <summary>Opens a drive cycle on the map: it becomes the current container.</summary>
        public static DataRecorderContainer Open(string cycle)
        {
            var c = containers.FirstOrDefault(x => x.Folder == cycle);
            if (c == null)
                containers.Add(c = DataRecorderContainer.Load(cycle));
            currentDataRecorderContainer = c;
            MapClassWithTI.currentPoint = c.points.FirstOrDefault();
            return c;
        }
    }

    public partial class DataRecordElementCollectionList
    {
        public static DataRecordElementCollectionList instance { get; } = new DataRecordElementCollectionList();
        public List<DataRecordElementCollectionWithContainerReference> collections => DataRecorderLibrary.currentDataRecorderContainer?.collections ?? new List<DataRecordElementCollectionWithContainerReference>();
    }

    /// <summary>The positions of the open trip, the current one, and lookups between time, value and position.</summary>
    public static partial class MapClassWithTI
    {
        public static PointWithTime currentPoint;
        static List<PointWithTime> Points => DataRecorderLibrary.currentDataRecorderContainer?.points ?? new List<PointWithTime>();

        public static void HideDetectFeatures() { }
        public static List<PointWithTime> GetPointsConstrainedForOneRecord() => Points;
        public static List<PointWithTime> GetPointsConstrainedForSelected() => Points;
        public static PointWithTime GetCurrentPosition() => currentPoint ?? Points.FirstOrDefault();

        /// <summary>The position recorded nearest to a time (seconds from the start).</summary>
        public static PointWithTime GetPositionByRecordAndTime(int recordIndex, double time) => Points.OrderBy(p => Math.Abs(p.time - time)).FirstOrDefault();

        public static int FindNearestPosedIndex(PointWithTime point, List<PointWithTime> points) =>
            points.Select((p, i) => (d: Math.Pow(p.latitude - point.latitude, 2) + Math.Pow(p.longitude - point.longitude, 2), i)).OrderBy(x => x.d).Select(x => x.i).FirstOrDefault();

        static double Speed(PointWithTime p) => p.row.Values.TryGetValue(DataRecorderContainer.SpeedIndex, out var v) ? v : 0;

        public static double SpeedFromTimeForOneRecord(double time) => GetPositionByRecordAndTime(0, time) is PointWithTime p ? Speed(p) : 0;

        public static PointWithTime PositionFromSpeedForOneRecord(double speed) => Points.OrderBy(p => Math.Abs(Speed(p) - speed)).FirstOrDefault();

        public static void ShowInfoPopup(string remains, string place, string start, string description, Button infoButton, string title) =>
            Application.Current.MainPage.DisplayAlert(title, string.Join("\n", new[] { remains, place, start, description }.Where(s => s != "")), "OK");
    }
}
