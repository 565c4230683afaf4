using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.OBD2
{
    public partial class OBDMultiRequest
    {
        /// <summary>The PIDs in use, by the PID byte of their request ("0C"), so each part of a joined reply finds the PIDs it feeds.</summary>
        void FillPIDs()
        {
            foreach (var g in PIDS.PIDs.CurrentPIDsSet.PIDs.Values.Where(p => p.req?.CmdNoSpaces?.Length >= 4).GroupBy(p => p.req.CmdNoSpaces.Substring(2, 2)))
                PIDs[g.Key] = g.ToList();
        }
    }
}
