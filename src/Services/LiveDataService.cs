using System.Collections.Generic;

namespace CaltaZo.Services
{
    /// <summary>The PIDs whose live values are wanted; the dashboard's polling thread asks the reader for them.</summary>
    public partial class LiveDataService
    {
        public static LiveDataService Instance { get; } = new LiveDataService();
        public HashSet<int> WantedPids { get; } = new HashSet<int>();

        /// <summary>Marks a PID's value out of date, so it is polled (again).</summary>
        public void InvalidatePid(int pidId)
        {
            lock (WantedPids) WantedPids.Add(pidId);
        }
    }
}
