using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ViewModels;
using Xamarin.Forms;

namespace CaltaZo.Pages
{
    public partial class PIDSelectorV2 : IPIDSelector
    {
        /// <summary>Lists the PIDs the filter accepts (all without one); the preselected PID is the choice until another is tapped.</summary>
        void LoadPIDList(IEnumerable<PID> pids, Func<PID, bool> additionalFilter, IPID preselectedPID)
        {
            lv.ItemsSource = pids.Where(p => additionalFilter == null || additionalFilter(p)).Select(p => new PIDProxy(p)).ToList();
            SelectedPID = preselectedPID;
        }

        /// <summary>
        /// Shows the picker (modal) and waits until it closes: the picker's release on a tap or cancel lets the
        /// wait go on. Gives the PID chosen, or the preselected one (null without one) on cancel.
        /// </summary>
        public static async Task<IPID> SelectAsync(INavigation navigation, IEnumerable<PID> pids, Func<PID, bool> additionalFilter = null, IPID preselectedPID = null)
        {
            var page = new PIDSelectorV2(pids, additionalFilter, preselectedPID);
            var closed = page.SinglePidListSemaphore;
            await navigation.PushModalAsync(page);
            await closed.WaitAsync();
            return page.SelectedPID is PIDProxy proxy ? proxy.Model : page.SelectedPID;
        }
    }

    /// <summary>A page that picks PIDs of a list.</summary>
    public interface IPIDSelector
    {
        IPID SelectedPID { get; }
    }

    /// <summary>The PID picker the settings name: with the values shown (V3) or the plain list (V2).</summary>
    public static class PIDSelectors
    {
        public static async Task<IList<PID>> SelectAsync(INavigation navigation, IEnumerable<PID> pids, Func<PID, bool> additionalFilter = null, IPID preselectedPID = null)
        {
            if (Session.Settings.PIDSelectorWithValuePreview)
                return await PIDSelectorV3.SelectAsync(navigation, pids, additionalFilter, preselectedPID);
            var pid = await PIDSelectorV2.SelectAsync(navigation, pids, additionalFilter, preselectedPID) as PID;
            return pid == null ? new List<PID>() : new List<PID> { pid };
        }
    }
}
