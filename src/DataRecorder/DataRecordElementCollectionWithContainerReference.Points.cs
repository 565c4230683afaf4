using System.Collections.Generic;

namespace CaltaZo.DataRecorder
{
    public partial class DataRecordElementCollectionWithContainerReference
    {
        /// <summary>The collection's positions by their index (a point's index), with the readings taken there.</summary>
        public List<PointWithTime> records => polypoints;
    }
}
