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
