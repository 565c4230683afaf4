/*
 * Bundles one trouble code, its content type and the parameters shown beside it on the monitoring
 * page.
 */
using System.Collections.Generic;
using System.Linq;
using CaltaZo.DbModels;
using CaltaZo.DTC;

namespace CaltaZo.DTCv2.Datamonitor
{
    /// <summary>A code to look at, with the parameters to show beside it.</summary>
    public partial class DtcMonitoringRequest
    {
        public DTCItemV2 Dtc { get; }
        public DTCContentType ContentType { get; }
        public List<PidDbModel> Pids { get; }

        public DtcMonitoringRequest(DTCItemV2 dtc, DTCContentType contentType, IEnumerable<PidDbModel> pids)
        {
            Dtc = dtc;
            ContentType = contentType;
            // A null list becomes empty, so the page can bind Pids directly.
            Pids = pids?.ToList() ?? new List<PidDbModel>();
        }
    }
}
