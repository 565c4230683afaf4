/*
 * Shows a list of PIDs as PIDModel rows in a Syncfusion list view, where the user can narrow them
 * by search and pick one, and ends by completing or cancelling `tcs`. The constructor builds the
 * models and validates the filter. If validation fails, it shows a single error row instead.
 * Otherwise the Appearing handler decides whether to register UpdateQueueDelegate with Requests.
 * It then sets each model's queue availability from Protocol.capabilities and the request count,
 * and binds only the rows that pass a predicate. Later callbacks and searches rebind the list and
 * refresh the summary row title.
 */
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PIDSelectorV3 : ContentPage, IPIDSelector
    {
        /// <summary>
        /// InitializeComponent must run before InitializeModels, which binds `lv`. preselectedPID
        /// must be set first because it decides each model's starting IsSelected and its order.
        /// </summary>
        PIDSelectorV3(IEnumerable<PID> pids, Func<PID, bool> additionalFilter, IPID? preselectedPID = null)
        {
            InitializeComponent();
            this.preselectedPID = preselectedPID;
            incomingPids = pids.ToList();
            InitializeModels();
            this.additionalFilter = additionalFilter ?? (p => true);
            var validation = ValidateInput(additionalFilter);
            // On failure, Appearing is never subscribed, so no queue delegate is registered and
            // only the error row with ID "0000" is shown; tapping it completes the task.
            if (!validation.ok)
            {
                lv.ItemTapped += Lv_ItemTapped;
                lv.ItemsSource = new List<PIDModel>()
                {
                    new PIDModel(new PID("Error", "0000"), validation.info.errorMessage, ()=>{}, RequestsChanged, ()=>selectedPIDs.Add)
                };
                Disappearing += PIDSelectorV3_Disappearing;
                return;
            }
            Appearing += PIDSelectorV3_Appearing;
        }

        void UpdateQueueDelegate(IEnumerable<LiveDataPIDModel> models)
        {
            // The queued PIDs go into a set so that each lookup in the loop below is a hash lookup
            // rather than a scan.
            var inQueue = models.Where(m => m.IsInQueue).Select(m => m.PID).ToHashSet();
            foreach (var pidModel in allModels)
            {
                // Models without a PID keep their current selection.
                if (pidModel.PID is not null)
                    pidModel.IsSelected = inQueue.Contains(pidModel.PID);
            }
            models = GetFilteredModels();
            lv.ItemsSource = models;
            // With 12 filtered rows out of 40 models, the title reads "12 items (40 in total)".
            if (models.Count() > 0)
                lv.TableSummaryRows.FirstOrDefault().Title = $"{models.Count()} items ({allModels.Count} in total)";
            else
                lv.TableSummaryRows.FirstOrDefault().Title = $"No items found";
        }

        private void PIDSelectorV3_Disappearing(object sender, EventArgs e)
        {
            // Leaving the error page with requests pending resets the OBD2ToView delegate.
            if (Requests.count > 0)
                Requests.ResetDelegate(ReceiveRequests.OBD2ToView);
        }
        void UpdateFilteredRequests()
        {
            // Each parallel iteration writes only its own model. A model is queueable when it has
            // no PID or protocol requirement, when six or more requests exist, or when its
            // protocol is supported. Models that are not queueable are taken out of the queue.
            allModels.AsParallel().ForAll(m =>
            {
                m.IsQueueAvailable = m.PID is null || m.RequiredProtocol is null || Requests.count >= 6 || Protocol.capabilities.Contains(m.RequiredProtocol);
                if (m.IsInQueue && !m.IsQueueAvailable)
                    m.IsInQueue = false;
            });
        }
        void InitializeModels()
        {
            allModels.Clear();
            allModels.AddRange(incomingPids.Select(pid => new PIDModel(pid, ExecQuery.BestTitleBy(pid), () => { }, RequestsChanged, () => selectedPIDs.Add)
            {
                IsSelected = pid == preselectedPID
            }));
            if (preselectedPID is not null)
                allModels = allModels.OrderByDescending(m => m.IsSelected).ToHashSet().ToObservableCollection();
            lv.ItemsSource = allModels;
            // activeModels is a separate collection, whose count UpdateFilter reports as the
            // total.
            activeModels = allModels.ToObservableCollection();
        }
        private void PIDSelectorV3_Appearing(object sender, EventArgs e)
        {
            bool useDelegate = true;
            // When nothing is queued yet, the page registers its own delegate, and clearing
            // useDelegate routes it to the first branch below.
            if (Requests.count == 0 && OBD2.Goes(ReceiveRequests.ViewToOBD2))
            {
                Requests.SetDelegate(ReceiveRequests.ViewToOBD2, UpdateQueueDelegate);
                useDelegate = false;
            }
            var predicate = additionalFilter;
            if (!OBD2.isWorking || !useDelegate)
            {
                allModels.AsParallel().ForAll(m =>
                {
                    m.IsQueueAvailable = m.PID is null || m.PID.ID == "0000" || m.RequiredProtocol is null || Protocol.capabilities.Contains(m.RequiredProtocol);
                });
                // In this branch the request count is ignored, and only PIDs with a supported
                // protocol are listed.
                predicate = p => additionalFilter(p) && Protocol.capabilities.Contains(p.RequiredProtocol);
            }
            else
            {
                UpdateFilteredRequests();
                // With six or more requests, PIDs marked IsOther are hidden as well.
                if (Requests.count >= 6)
                    predicate = p => additionalFilter(p) && !p.IsOther && Protocol.capabilities.Contains(p.RequiredProtocol);
                var otherRequest = Requests.CopiedRequests?.FirstOrDefault(r => r.request is not null);
                if (otherRequest is not null)
                    lv.ItemTapped += Lv_ItemTapped;
            }

            // Rows without a PID or with ID "0000" bypass the predicate, so the error row stays
            // visible.
            lv.ItemsSource = allModels.Where(m => m.PID is null || m.PID.ID == "0000" || predicate(m.PID)).ToObservableCollection();
            activeModels = allModels.Where(m => m.PID is null || m.PID.ID == "0000" || predicate(m.PID)).ToObservableCollection();
        }
        /// <summary>
        /// IsTitleBind is true only while a row is on screen.
        /// </summary>
        private void Lv_ItemDisappearing(object sender, Syncfusion.ListView.XForms.ItemDisappearingEventArgs e)
        {
            ((PIDModel)e.ItemData).IsTitleBind = false;
        }

        private void Lv_ItemAppearing(object sender, Syncfusion.ListView.XForms.ItemAppearingEventArgs e)
        {
            ((PIDModel)e.ItemData).IsTitleBind = true;
        }

        private void searchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateFilter();
        }
        void UpdateFilter()
        {
            lv.ItemsSource = GetFilteredModels();
            // An empty model list shows "Loading..." instead of a count.
            if (allModels.Count>0)
                lv.TableSummaryRows.FirstOrDefault().Title = $"{lv.View.Items.Count} items ({activeModels.Count} in total)";
            else
                lv.TableSummaryRows.FirstOrDefault().Title = $"Loading...";
        }

        private void btnSort_Clicked(object sender, EventArgs e)
        {
            // The post-increment cycles 0, 1, 2, so the first click groups, the second enlarges
            // text and the third shrinks it.
            switch (sortCount++ % 3)
            {
                default:
                    GroupAndBind();
                    break;
                case 1:
                    IncreaseText();
                    break;
                case 2:
                    DecreaseText();
                    break;
            }
        }
        public IPID? SelectedPID { get; private set; } = null;
        private void Lv_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            // TrySet does nothing once the task has completed, so a second tap or a cancel after a
            // tap does not throw.
            tcs.TrySetResult(true);
        }

        private void btnCancel_Clicked(object sender, EventArgs e)
        {
            tcs.TrySetCanceled();
        }
    }
}
