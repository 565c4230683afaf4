using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.Services.ConfigurationManager
{
    /// <summary>The app's configuration as the PID override pages see it: the custom PIDs, kept by Prefs.</summary>
    public partial class ConfigurationManager
    {
        public static ConfigurationManager Instance { get; } = new ConfigurationManager();
        public ConfigurationData ConfigurationData { get; } = new ConfigurationData();
    }

    public partial class ConfigurationData
    {
        public CustomPidCollection CustomPidCollection { get; } = new CustomPidCollection();
    }

    public partial class CustomPidCollection
    {
        /// <summary>The custom PIDs of one mode (the request's first byte).</summary>
        public List<CustomPID> GetCustomPidList(int mode) => Prefs.GetCustomPIDs().Where(p => p.Mode == mode).Cast<CustomPID>().ToList();
    }
}
