using System;
using System.Collections.Generic;
using System.Linq;

namespace CaltaZo.DataRecorder
{
    /// <summary>The values of one recorded channel over a trip.</summary>
    public interface IDataRecord
    {
        List<DataRecordElement> records { get; }
        double[] GetDataAsArrayOfDouble();
        double[] GetDataAsArrayOfDouble(DateTime start);
    }

    /// <summary>One value of a channel: seconds since the trip's start and the value (named as the map charts bind them).</summary>
    public class DataRecordElement
    {
        public double time { get; set; }
        public double speed { get; set; }
        public DateTime At;
    }

    public partial class DataRecordElementCollection : IDataRecord
    {
        public List<DataRecordElement> records { get; } = new List<DataRecordElement>();

        public DataRecordElementCollection(List<RecordedDataRow> rows, int index)
        {
            foreach (var r in rows)
                if (r.Values.TryGetValue(index, out var v))
                    records.Add(new DataRecordElement { time = (r.Time - rows[0].Time).TotalSeconds, speed = v, At = r.Time });
        }

        public double[] GetDataAsArrayOfDouble() => records.Select(e => e.speed).ToArray();

        /// <summary>The times of the values, in seconds from the given start.</summary>
        public double[] GetDataAsArrayOfDouble(DateTime start) => records.Select(e => (e.At - start).TotalSeconds).ToArray();
    }
}
