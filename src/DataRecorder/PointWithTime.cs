using Xamarin.Forms.Maps;

namespace CaltaZo.DataRecorder
{
    /// <summary>A recorded position: where and when (seconds from the trip's start), and its row.</summary>
    public partial class PointWithTime
    {
        public double latitude, longitude, time;
        public int index;
        public RecordedDataRow row;

        public Position ToPosition() => new Position(latitude, longitude);
        /// <summary>Whether any channel had a value at this point.</summary>
        public bool AnyData() => row != null && row.Values.Count > 0;
    }
}
