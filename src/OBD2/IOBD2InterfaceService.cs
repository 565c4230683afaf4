using System.Linq;
using Xamarin.Forms;

[assembly: Dependency(typeof(CaltaZo.OBD2.OBD2InterfaceService))]

namespace CaltaZo.OBD2
{
    /// <summary>The live data pages' access to the reader: the list page's polling and the chart's reads.</summary>
    public partial interface IOBD2InterfaceService
    {
        LiveDataLink IntrantField { get; }
        void SetControllerLiveDataListPage(ConnectController controller);
        void ResetControllerLiveDataListPage();
        void ResetControllerLiveDataPage();
        void FreezeRequestFailed();
    }

    /// <summary>Whether the live data pages' reads go to the car (off while a chart is paused).</summary>
    public partial class LiveDataLink
    {
        public volatile bool IsConnected = true;
    }

    public partial class OBD2InterfaceService : IOBD2InterfaceService
    {
        public static LiveDataLink Link { get; } = new LiveDataLink();
        public LiveDataLink IntrantField => Link;

        ConnectController listController;

        /// <summary>
        /// While the list page is shown, its controller keeps the reader polling the enabled rows on screen
        /// (checked twice a second, as rows scroll, are disabled or the list is rebuilt).
        /// </summary>
        public void SetControllerLiveDataListPage(ConnectController controller)
        {
            listController = controller;
            Device.StartTimer(System.TimeSpan.FromMilliseconds(500), () =>
            {
                if (listController != controller || !Utils.IsLiveDataThreadWorked) return false;
                var requests = CaltaZo.ModelRepository.ShownListModels.Where(m => m.Enabled && m.Visible && m.Request != null).Select(m => m.Request).ToList();
                _ = controller.UpdateRequestsAsync(requests);
                return true;
            });
        }

        public void ResetControllerLiveDataListPage()
        {
            Utils.IsLiveDataThreadWorked = false;
            listController?.Disconnect();
            listController = null;
        }

        /// <summary>The chart page closes: its one-off reads still queued are dropped.</summary>
        public void ResetControllerLiveDataPage() => Session.OBDReader.StopRead();

        /// <summary>A paused chart: the reads it had queued are dropped.</summary>
        public void FreezeRequestFailed() => Session.OBDReader.StopRead();
    }
}
