using System.Linq;
using CaltaZo.Services;
using CaltaZo.ViewModels;

namespace CaltaZo.Dashboard
{
    /// <summary>Keeps the reader polling the PIDs the shown tiles want, each as a repeating request.</summary>
    public partial class DashboardPollingThread
    {
        public void UpdatePollingItems()
        {
            int[] ids;
            lock (LiveDataService.Instance.WantedPids) ids = LiveDataService.Instance.WantedPids.ToArray();
            var requests = ids.Select(id => LiveDataPIDModel.ForPid(id).Request).Where(r => r != null).ToList();
            // OBD readings go to the functional (broadcast) address, whatever header another page left set.
            int protocol = Session.OBDReader.CurrentProtocolNumber;
            string header = protocol == 6 || protocol == 8 ? "7DF" : protocol == 7 || protocol == 9 ? "18DB33F1" : null;
            requests.ForEach(r => r.ECUHeader = header);
            if (requests.Count > 0) Session.OBDReader.ReplaceQueue(requests);
        }

        /// <summary>Stops polling: the shown page changed or the dashboard closed.</summary>
        public void Clear()
        {
            lock (LiveDataService.Instance.WantedPids) LiveDataService.Instance.WantedPids.Clear();
            Session.OBDReader.ReplaceQueue(new OBD2.OBDRequest[0]);
        }
    }
}
