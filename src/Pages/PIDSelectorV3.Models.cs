using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.OBD2;
using CaltaZo.OBD2.DataList;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ViewModels;
using Syncfusion.DataSource;
using Xamarin.Forms;

namespace CaltaZo.Pages
{
    /// <summary>
    /// The PID selector with values: its rows (one per PID offered), the PIDs chosen, and its part in the live
    /// data queue (a tapped row is chosen and, while the selector fills the queue, read from the car).
    /// </summary>
    public partial class PIDSelectorV3
    {
        readonly IPID preselectedPID;
        readonly List<PID> incomingPids;
        readonly Func<PID, bool> additionalFilter;
        ObservableCollection<PIDModel> allModels = new ObservableCollection<PIDModel>();
        ObservableCollection<PIDModel> activeModels = new ObservableCollection<PIDModel>();
        readonly List<PID> selectedPIDs = new List<PID>();
        readonly TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
        int sortCount;

        /// <summary>The reader as the queue sees it.</summary>
        static class OBD2
        {
            static bool Connected => Session.OBDReader.MyStatus == OBDDataReaderStatus.Connected || Session.OBDReader.MyStatus == OBDDataReaderStatus.DataReceiving;

            /// <summary>Whether the queue can go that way: to the reader only while it is connected.</summary>
            public static bool Goes(ReceiveRequests direction) => direction != ReceiveRequests.ViewToOBD2 || Connected;

            /// <summary>The reader is reading a queue.</summary>
            public static bool isWorking => Connected && Requests.count > 0;
        }

        public class InputInfo
        {
            public string errorMessage;
        }

        /// <summary>A list to pick from: some PIDs, and some the filter (if any) accepts.</summary>
        (bool ok, InputInfo info) ValidateInput(Func<PID, bool> filter)
        {
            if (incomingPids.Count == 0 || (filter != null && !incomingPids.Any(filter)))
                return (false, new InputInfo { errorMessage = CaltaZo.Settings.GlobalSettings.TextResources.GetString("Error") });
            return (true, new InputInfo());
        }

        /// <summary>The rows put in the queue are the queue now.</summary>
        void RequestsChanged() => Requests.Replace(allModels.Where(m => m.IsInQueue).ToList());

        IEnumerable<LiveDataPIDModel> GetFilteredModels()
        {
            var text = searchBar.Text;
            return activeModels.Where(m => string.IsNullOrEmpty(text) || (m.Title ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToObservableCollection();
        }

        void GroupAndBind()
        {
            lv.DataSource.GroupDescriptors.Clear();
            lv.DataSource.GroupDescriptors.Add(new GroupDescriptor { PropertyName = nameof(PIDModel.Group) });
            lv.DataSource.Refresh();
        }

        void IncreaseText()
        {
            lv.DataSource.GroupDescriptors.Clear();
            lv.DataSource.Refresh();
            foreach (var m in allModels) m.FontSize += 2;
        }

        void DecreaseText()
        {
            foreach (var m in allModels) m.FontSize = Math.Max(8, m.FontSize - 2);
        }

        /// <summary>A tapped row is chosen (or unchosen); while the selector fills the queue, a chosen row is read from the car.</summary>
        private void Row_Tapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            if (!(e.ItemData is PIDModel m) || m.PID == null || m.PID.ID == "0000")
                return;
            m.IsSelected = !m.IsSelected;
            if (m.IsSelected)
                SelectedPID = m.PID;
            if (Requests.Direction == ReceiveRequests.ViewToOBD2 && m.IsQueueAvailable && (!m.IsSelected || Requests.count < LiveDataContainer.MaxNumerOfPids))
                m.IsInQueue = m.IsSelected;
        }

        /// <summary>The PIDs chosen that are still chosen.</summary>
        public List<PID> ChosenPIDs => selectedPIDs.Distinct().Where(p => allModels.Any(m => m.PID == p && m.IsSelected)).ToList();

        /// <summary>
        /// Shows the selector (modal) until a row ends it, cancel or back; gives the PIDs chosen (none on cancel).
        /// The queue the selector filled is handed back to the reader's side.
        /// </summary>
        public static async Task<IList<PID>> SelectAsync(INavigation navigation, IEnumerable<PID> pids, Func<PID, bool> additionalFilter = null, IPID preselectedPID = null)
        {
            var page = new PIDSelectorV3(pids, additionalFilter, preselectedPID);
            var closed = new TaskCompletionSource<bool>();
            page.Disappearing += (s, e) => closed.TrySetResult(true);
            await navigation.PushModalAsync(page);
            await Task.WhenAny(page.tcs.Task, closed.Task);
            if (!closed.Task.IsCompleted)
                await navigation.PopModalAsync();
            if (Requests.Direction == ReceiveRequests.ViewToOBD2)
                Requests.ResetDelegate(ReceiveRequests.OBD2ToView);
            return page.tcs.Task.IsCanceled ? new List<PID>() : page.ChosenPIDs;
        }
    }

    static class SelectorCollectionExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items) => new ObservableCollection<T>(items);

        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items) collection.Add(item);
        }
    }
}
