using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo
{
    public partial class App
    {
        /// <summary>The data types a custom PID's reply can be read as.</summary>
        public static List<DataType> AvailableDataTypes { get; } = new List<DataType> { new DataType("Bytes") };

        /// <summary>The user's custom PIDs by Id.</summary>
        public static Dictionary<int, CustomPID> CustomPIDs => Prefs.GetCustomPIDs().GroupBy(p => p.Id).ToDictionary(g => g.Key, g => (CustomPID)g.First());
    }
}
