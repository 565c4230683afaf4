using CaltaZo.OBD2.PIDS;

namespace CaltaZo.OBD2.DataList
{
    /// <summary>The protocol in use and its PIDs (the set the main page loaded for the connected car).</summary>
    public class ProtocolService
    {
        public static ProtocolService Instance { get; } = new ProtocolService();

        public SelectedProtocolInfo SelectedProtocol { get; } = new SelectedProtocolInfo();

        public class SelectedProtocolInfo
        {
            public PIDSet PIDs => CaltaZo.OBD2.PIDS.PIDs.CurrentPIDsSet;
        }
    }
}
