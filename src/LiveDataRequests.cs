using System.Linq;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo
{
    /// <summary>
    /// The PIDs the live data pages read: those of the set in use (the protocol's standard PIDs and the
    /// user's custom PIDs, loaded by the main page for the selected unit).
    /// </summary>
    public partial class LiveDataRequests
    {
        public PID[] GetLiveDataRequests() => PIDs.CurrentPIDsSet.PIDs.Values.ToArray();

        /// <summary>The PIDs chosen for live data: every PID in use, since no selection narrows them.</summary>
        public PID[] GetSelectedLiveDataRequests() => GetLiveDataRequests();

        public PID[] GetSelectedRequestsList() => GetSelectedLiveDataRequests();
    }
}
