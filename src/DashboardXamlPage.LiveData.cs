using System;
using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Pages;
using CaltaZo.Pages.Dashboard;
using CaltaZo.ViewModels;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>
    /// The dashboard as the live data main page: its toolbar opens the multi-chart selector; once charts are
    /// chosen it shows the live data toolbar (the selector, the charts of the scan list, and a PID picker that
    /// adds one PID to the scan list).
    /// </summary>
    public partial class DashboardXamlPage
    {
        Page multiChartSelector;
        readonly List<ToolbarItem> liveDataToolbarItems = new List<ToolbarItem>();

        public IList<ToolbarItem> MainToolbarItems => ToolbarItems;

        private void tbMultiChartSelector_Clicked(object sender, EventArgs e)
        {
            multiChartSelector = LiveDataMultiChartSelectorPageV3.ForSavedCharts();
            Navigation.PushAsync(multiChartSelector);
        }

        public void SetLiveDataMainPageHeader() => Title = "LiveData";

        public void ShowHideLiveDataMainPageToolbaritems(bool show)
        {
            foreach (var item in liveDataToolbarItems)
                ToolbarItems.Remove(item);
            liveDataToolbarItems.Clear();
            if (!show) return;
            liveDataToolbarItems.Add(new ToolbarItem { Text = "MultiChart", Command = new Command(() => tbMultiChartSelector_Clicked(this, EventArgs.Empty)) });
            liveDataToolbarItems.Add(new ToolbarItem { Text = "Charts", Command = new Command(OpenScanListCharts) });
            liveDataToolbarItems.Add(new ToolbarItem { Text = "AddPID", Command = new Command(AddPIDToScanList) });
            foreach (var item in liveDataToolbarItems)
                ToolbarItems.Add(item);
        }

        /// <summary>The charts and the PID picker read the car: they are enabled while the reader is connected.</summary>
        public void EnableLiveDataToolbarItems()
        {
            bool connected = Session.OBDReader.MyStatus == OBD2.OBDDataReaderStatus.Connected || Session.OBDReader.MyStatus == OBD2.OBDDataReaderStatus.DataReceiving;
            foreach (var item in liveDataToolbarItems.Skip(1))
                item.IsEnabled = connected;
        }

        /// <summary>Charts the PIDs of the scan list.</summary>
        void OpenScanListCharts()
        {
            var pids = ScanChartVieWModel.SelectedCharts.Select(m => m.PID).OfType<IPIDFloatValue>().ToList();
            Navigation.PushAsync(new LiveDataMultiChartPageV2(pids, multiChartSelector ?? this));
        }

        /// <summary>Picks PIDs of the set in use (the picker the settings name) and adds them to the scan list.</summary>
        async void AddPIDToScanList()
        {
            var chosen = await PIDSelectors.SelectAsync(Navigation, PIDs.CurrentPIDsSet.PIDs.Values.ToList(), p => p is IPIDFloatValue);
            foreach (var pid in chosen)
                PIDProxy.AddToScanList(false, new PIDProxy(pid));
        }
    }
}
