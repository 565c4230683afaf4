/*
 * Page for choosing the PIDs shown in the live multichart. Each time it appears, it waits for the
 * mode 1 supported-PID list and wraps each PID that the selected protocol defines in a PIDProxy.
 * It adds cached models to PIDProxy's static scan lists and binds a filtered view to the flow
 * list. Selection counts live in PIDProxy statics, so SetSelectedCount rereads them after every
 * change. OK merges the cache with ScanChartVieWModel.SelectedCharts, syncs the scan lists, and
 * stores the charts as JSON in the data set.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CaltaZo.OBD2.PIDS;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CaltaZo.Common;
using Newtonsoft.Json;
using CaltaZo.OBD2.DataList;
using System;
using CaltaZo.ViewModels;
using CaltaZo.Settings;
using CaltaZo.UserControls;

namespace CaltaZo.Pages.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveDataMultiChartSelectorPageV3 : ContentPage
    {
        /// <summary>
        /// Text restored into the search bar each time the list is rebuilt.
        /// </summary>
        private string memoFilter;
        private FilteredPIDS filteredPIDS;
        private PIDList _currentList;

        /// <summary>
        /// Must be set before the page appears, because GeneratePidList reads its Count and
        /// SaveSelected copies it.
        /// </summary>
        public List<LiveDataPIDModel> CacheModelsList { get; internal set; }

        public LiveDataMultiChartSelectorPageV3()
        {
            InitializeComponent();
            this.Appearing += Page_Appearing;
            PhantomPID.Tapped += SettingsCheckBoxCellPatched_Tapped;
            PatchedCheckbox.Tapped += SettingsCheckBoxCellPatched_Tapped;

            PhantomPID.IsEnable = false;
            PatchedCheckbox.IsEnable = false;

        }

        private void ResetFilteredPidListWithIENumerable(IEnumerable<PIDProxy> collection)
        {
            searchBar.Text = memoFilter;

            // Binding is posted to the main thread because this can run in GeneratePidList's
            // continuation after an await.
            filteredPIDS = new FilteredPIDS(collection);

            Device.BeginInvokeOnMainThread(new Action(() =>
            {
                this.flowList.FlowItemsSource = filteredPIDS;
            }));


            // Sorting becomes available only once a list exists; Page_Appearing disables it first.
            this.btnSort.IsEnabled = true;
            SetSelectedCount();


        }



        private void Page_Appearing(object sender, EventArgs e)
        {
            this.btnSort.IsEnabled = false;
            GeneratePidList();
            SetSelectedCount();
        }

        /// <summary>
        /// this permit to use the custom checkbox onTapped
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingsCheckBoxCellPatched_Tapped(object sender, EventArgs e)
        {
            // Relies on _currentList, which GeneratePidList assigns, passing its Current and
            // Imperial flags to the static PIDProxy helpers.
            if (sender == (SettingsCheckBoxCellPatched)PhantomPID)
            {
                PIDProxy.FillFalseOtherList(_currentList.Current, _currentList.Imperial);
            }
            else if (sender == (SettingsCheckBoxCellPatched)PatchedCheckbox)
            {
                PIDProxy.FillTrueOtherList(_currentList.Current, _currentList.Imperial);
            }

            SetSelectedCount();
        }

        /// <summary>
        /// async void, so Page_Appearing's SetSelectedCount runs before the list is built.
        /// ResetFilteredPidListWithIENumerable updates the count again afterward.
        /// </summary>
        private async void GeneratePidList()
        {
            await PIDService.Instance.WaitForMode1SupportedPIDs();
            _currentList = new PIDList(true);

            var pids = new List<PIDProxy>();

            foreach (var mode1Pid in PIDService.Instance.Supported)
            {
                // Supported mode 1 PIDs that the selected protocol does not define are dropped
                // without notice.
                var pid = ProtocolService.Instance.SelectedProtocol.PIDs.FindPID(0x01, mode1Pid);

                if (pid != null)
                {
                    pids.Add(new PIDProxy(pid));
                }
            }

            if (CacheModelsList.Count != 0)
            {
                foreach (var pidm in CacheModelsList)
                {
                    // Cached models are looked up in PIDs rather than in the protocol's list. The
                    // imperial flag is an int, and only 1 counts as imperial.
                    var pid = PIDs.FindPID(pidm.Mode, pidm.PIDCode);

                    if (pid != null)
                    {
                        PIDProxy.AddToScanList(pidm.IsImperialProperty == 1, new PIDProxy(pid));
                    }
                }
            }
            else
            {
                PIDProxy.FillFalseOtherList(false, false);
            }

            ResetFilteredPidListWithIENumerable(pids);

        }


        private void SetSelectedCount()
        {
            var c = PIDProxy.SelectedCount;

            // OK is disabled only above the limit, so a count equal to MaxNumerOfPids is accepted.
            // With a limit of 6, for example, 6 selections pass and 7 do not.
            if (c > LiveDataContainer.MaxNumerOfPids)
            {

                btnOK.IsEnabled = false;
            }
            else
            {
                btnOK.IsEnabled = true;
            }

            btnOK.Text = string.Format(GlobalSettings.TextResources.GetString("OKCount"), c, LiveDataContainer.MaxNumerOfPids);
        }

        private void btnOK_Clicked(object sender, EventArgs e)
        {
            SaveSelected();
            GlobalSettings.Main.MainToolbarItems.Clear();
            GlobalSettings.Main.SetLiveDataMainPageHeader();
            GlobalSettings.Main.ShowHideLiveDataMainPageToolbaritems(true);
            GlobalSettings.Main.EnableLiveDataToolbarItems();
        }

        private void SaveSelected()
        {

            var list = new List<LiveDataPIDModel>();

            // The merge starts from the cached models. Each selected chart whose PID is found is
            // added to the scan list, and also to this list if it is not already there.
            foreach (var proxy in CacheModelsList)
            {
                list.Add(proxy);
            }

            var sch = ScanChartVieWModel.SelectedCharts;
            foreach (var pidm in sch)
            {

                var pid = PIDs.FindPID(pidm.Mode, pidm.PIDCode);

                if (pid != null)
                {
                    PIDProxy.AddToScanList(pidm.IsImperialProperty == 1, new PIDProxy(pid), false);
                    var m = new LiveDataPIDModel(pid, pidm.IsImperialProperty == 1);

                    // Duplicates are detected with List.Contains, which uses LiveDataPIDModel's
                    // Equals.
                    if (!list.Contains(m))
                    {
                        list.Add(m);
                    }



                }
            }

            // Any merged model missing from the selected charts is removed from the scan list,
            // which drops cached items the user deselected.
            foreach (var pidm in list)
            {
                if (!sch.Contains(pidm))
                {
                    var pid = PIDs.FindPID(pidm.Mode, pidm.PIDCode);

                    if (pid != null)
                    {
                        PIDProxy.RemoveFromScanList(pidm.IsImperialProperty == 1, new PIDProxy(pid));
                    }
                }
            }


            // The charts saved below are read from SelectedCharts after this assignment, not taken
            // from the merged list.
            ScanChartVieWModel.SelectedCharts = null;
            var chartsList = new List<LiveDataPIDModel>();
            chartsList.AddRange(ScanChartVieWModel.SelectedCharts.ToArray());
            // The serialized list replaces LiveDataDateSetChartsV2, and the whole data set is
            // saved; the analytics event carries the chart count.
            var PIDModels = JsonConvert.SerializeObject(chartsList);
            GlobalSettings.DataSet.LiveData.LiveDataDateSetChartsV2 = PIDModels;
            GlobalSettings.PrefsProvider.SaveDataSet();

            GlobalSettings.GA.LogEventAsyncWithNoParam("EditMultichart: " + chartsList.Count.ToString());
        }

        private void searchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The setter ignores its value and copies searchBar.Text unchanged. It does nothing
            // until a list has been built.
            Filter = null;
        }

        public string Filter
        {
            set
            {
                if (filteredPIDS == null)
                    return;

                filteredPIDS.Filter = searchBar.Text;
            }
        }

        /// <summary>
        /// Lower-cases non-empty text with the current culture before applying it; null or empty
        /// text is passed through as is.
        /// </summary>
        private void UpdateFilter()
        {
            var filter = searchBar.Text;

            if (!string.IsNullOrEmpty(filter))
            {
                filter = filter.ToLower(CultureInfo.CurrentCulture);
            }

            filteredPIDS.Filter = filter;

        }

        private void btnSort_Clicked(object sender, EventArgs e)
        {

        }

    }
}
