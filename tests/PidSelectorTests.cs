using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Pages;
using CaltaZo.Settings;
using Xunit;
using static Tests.AppFixture;

namespace Tests
{
    [Collection("app")]
    public class PidSelectorTests
    {
        readonly AppFixture app;
        public PidSelectorTests(AppFixture app) => this.app = app.Home();

        void Connect()
        {
            app.Connect();
            app.Run("wait 1");
            PID.GetAllProtocolPIDS(); // the protocol's standard PIDs (another test may have put its own in)
        }

        static int Line(string shown, string text) => int.Parse(Row(shown, text).Trim().Split(' ')[0]);
        /// <summary>Opens the dashboard (a pro function: the purchase is set as the dashboard's tests do).</summary>
        async Task<string> OpenDashboard()
        {
            Connect();
            SingletonSettings.FreeVersion = false;
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new DashboardXamlPage()));
            return app.Run("wait 2", "show");
        }

        /// <summary>Dashboard MultiChart: the selector offers the PIDs the car supports; two chosen are saved and charted with the car's values.</summary>
        [Fact]
        public async Task MultiChartSelectorV3ChartsTheChosenPids()
        {
            CaltaZo.ViewModels.PIDProxy.FillFalseOtherList(false, false);
            GlobalSettings.DataSet.LiveData.LiveDataDateSetChartsV2 = "[]";
            var s = await OpenDashboard();
            Assert.Contains("PAGE DashboardXamlPage", s);
            s = app.Run("tap MultiChart", "wait 3", "show");
            Assert.Contains("PAGE LiveDataMultiChartSelectorPageV3", s);
            Assert.Contains("Vehicle speed", s);
            s = app.Run("tap Vehicle speed", "tap Engine speed", "show");
            Assert.Contains("Vehicle speed | on", s);
            s = app.Run("tap OKCount", "show");
            Assert.True(GlobalSettings.DataSet.LiveData.LiveDataDateSetChartsV2.Contains("\"PIDCode\":13"), s);
            Assert.Contains("\"PIDCode\":12", GlobalSettings.DataSet.LiveData.LiveDataDateSetChartsV2);
            s = app.Run("back", "wait 1", "show");
            Assert.Contains("Charts", s);
            s = app.Run("tap Charts", "wait 4", "show");
            Assert.Contains("PAGE LiveDataMultiChartPageV2", s);
            string rpm = Row(s, "Series \"Engine speed\""), speed = Row(s, "Series \"Vehicle speed\"");
            Assert.True(Points(rpm) > 0 && Points(speed) > 0, s);
            Assert.InRange(Last(rpm), 700, 900);
            Assert.InRange(Last(speed), 0, 120);
            s = app.Run("tap Info", "wait 1", "show");
            Assert.Contains("PAGE ChartInfoPopup", s);
            Assert.Contains("Vehicle speed:", s);
            app.Run("back", "back", "back", "wait 1");
        }

        /// <summary>Dashboard with the live data toolbar (the multi-chart selector confirmed once), no saved charts and an empty scan list.</summary>
        async Task<string> OpenLiveDataDashboard()
        {
            CaltaZo.ViewModels.PIDProxy.FillFalseOtherList(false, false);
            GlobalSettings.DataSet.LiveData.LiveDataDateSetChartsV2 = "[]"; // no charts saved by another test
            await OpenDashboard();
            return app.Run("tap MultiChart", "wait 3", "tap OKCount", "back", "wait 1", "show");
        }

        static List<string> ScanList() => CaltaZo.ViewModels.PIDProxy.ScanList(false).Select(p => p.Name).ToList();

        /// <summary>AddPID with the plain picker (V2): the search narrows the list, the tapped PID joins the scan list and is charted.</summary>
        [Fact]
        public async Task PlainPickerAddsThePidToTheCharts()
        {
            Session.Settings.PIDSelectorWithValuePreview = false;
            var s = await OpenLiveDataDashboard();
            Assert.Contains("AddPID", s);
            s = app.Run("tap AddPID", "wait 1", "type searchBar SPEED", "show");
            Assert.Contains("PAGE PIDSelectorV2", s);
            var lv = (Syncfusion.ListView.XForms.SfListView)((Xamarin.Forms.Page)Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.Last()).FindByName("lv");
            Assert.Equal(new[] { "Engine speed", "Vehicle speed" }, lv.DataSource.DisplayItems.Cast<CaltaZo.ViewModels.PIDProxy>().Select(p => p.Name));
            s = app.Run("tap Vehicle speed", "wait 1", "show");
            Assert.Contains("PAGE DashboardXamlPage", s);
            Assert.Equal(new[] { "Vehicle speed" }, ScanList());
            s = app.Run("tap Charts", "wait 4", "show");
            var speed = Row(s, "Series \"Vehicle speed\"");
            Assert.True(Points(speed) > 0, s);
            Assert.InRange(Last(speed), 0, 120);
            app.Run("back", "back", "wait 1");
        }

        /// <summary>AddPID with the value picker (V3): a tapped row is read from the car while the picker is open; on closing the queue is handed back and the PID joins the scan list.</summary>
        [Fact]
        public async Task ValuePickerReadsTheTappedPidAndAddsIt()
        {
            Session.Settings.PIDSelectorWithValuePreview = true;
            try
            {
                await OpenLiveDataDashboard();
                var s = app.Run("tap AddPID", "wait 1", "show");
                Assert.Contains("PAGE PIDSelectorV3", s);
                Assert.Contains("Engine speed | ... | off", s);
                app.Run("tap Engine speed", "wait 3");
                s = app.Run("wait 1", "show");
                Assert.Equal(1, Requests.count);
                var rpm = double.Parse(Row(s, "Engine speed").Split('|')[1].Trim().Trim('"'), System.Globalization.CultureInfo.InvariantCulture);
                Assert.InRange(rpm, 700, 900);
                Assert.Contains("Vehicle speed | ... | off", s);
                s = app.Run("back", "wait 1", "show");
                Assert.Contains("PAGE DashboardXamlPage", s);
                Assert.Equal(0, Requests.count);
                Assert.Equal(new[] { "Engine speed" }, ScanList());
            }
            finally { Session.Settings.PIDSelectorWithValuePreview = false; }
            app.Run("back", "wait 1");
        }

        /// <summary>The support bitmaps are read bit by bit over every range the car announces; the range markers are not PIDs.</summary>
        [Fact]
        public async Task SupportedPidsComeFromTheBitmaps()
        {
            Connect();
            await CaltaZo.OBD2.DataList.PIDService.Instance.WaitForMode1SupportedPIDs();
            var supported = CaltaZo.OBD2.DataList.PIDService.Instance.Supported.ToList();
            Assert.Contains(0x01, supported);
            Assert.Contains(0x0D, supported);
            Assert.Contains(0x46, supported);
            Assert.Contains(0x5C, supported);   // in the 0140 range, reached through the 0120 range's last bit
            Assert.DoesNotContain(0x0A, supported);
            Assert.DoesNotContain(0x20, supported);
            Assert.DoesNotContain(0x40, supported);
        }

        /// <summary>Six charts is the limit the OK button still takes; a seventh disables it.</summary>
        [Fact]
        public async Task SelectorOkTakesAtMostSixCharts()
        {
            GlobalSettings.DataSet.LiveData.LiveDataDateSetChartsV2 = "[]";
            CaltaZo.ViewModels.PIDProxy.FillFalseOtherList(false, false);
            await OpenDashboard();
            app.Run("tap MultiChart", "wait 3");
            var page = (Xamarin.Forms.Page)Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last();
            var ok = (Xamarin.Forms.Button)page.FindByName("btnOK");
            foreach (var name in new[] { "Engine speed", "Vehicle speed", "Throttle position", "Timing advance", "Engine coolant temperature", "Intake air temperature" })
                app.Run("tap " + name);
            Assert.Equal(6, CaltaZo.ViewModels.PIDProxy.SelectedCount);
            Assert.True(ok.IsEnabled);
            app.Run("tap MAF air flow rate");
            Assert.False(ok.IsEnabled);
            app.Run("tap MAF air flow rate");
            Assert.True(ok.IsEnabled);
            app.Run("back", "back", "wait 1");
        }

        /// <summary>Saved charts start ticked; one unticked is dropped from the saved charts and the scan list, the others stay.</summary>
        [Fact]
        public async Task UntickedSavedChartIsDropped()
        {
            CaltaZo.ViewModels.PIDProxy.FillFalseOtherList(false, false);
            GlobalSettings.DataSet.LiveData.LiveDataDateSetChartsV2 = "[{\"Mode\":1,\"PIDCode\":12,\"IsImperialProperty\":0},{\"Mode\":1,\"PIDCode\":13,\"IsImperialProperty\":0}]";
            await OpenDashboard();
            var s = app.Run("tap MultiChart", "wait 3", "show");
            Assert.Contains("Engine speed | on", s);
            Assert.Contains("Vehicle speed | on", s);
            Assert.Contains("Throttle position | off", s);
            app.Run("tap Vehicle speed", "tap OKCount");
            var saved = GlobalSettings.DataSet.LiveData.LiveDataDateSetChartsV2;
            Assert.Contains("\"PIDCode\":12", saved);
            Assert.DoesNotContain("\"PIDCode\":13", saved);
            Assert.Equal(new[] { "Engine speed" }, ScanList());
            Assert.Equal(saved, Xamarin.Essentials.Preferences.Get("LiveDataDateSetChartsV2", null));
            app.Run("back", "back", "wait 1");
        }

        /// <summary>The plain picker's cancel keeps the preselected PID; the value picker's list of nothing shows one error row whose tap ends it with no PID.</summary>
        [Fact]
        public async Task PickersEndWithoutAChoice()
        {
            Connect();
            var nav = Xamarin.Forms.Application.Current.MainPage.Navigation;
            var pids = PIDs.CurrentPIDsSet.PIDs.Values.ToList();
            var rpm = PIDs.FindPID(1, 0x0C);
            Task<IPID> plain = null;
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => plain = PIDSelectorV2.SelectAsync(nav, pids, null, rpm));
            var s = app.Run("wait 1", "show");
            Assert.Contains("PAGE PIDSelectorV2", s);
            app.Run("tap Cancel", "wait 1");
            Assert.Same(rpm, await plain);

            Task<IList<PID>> values = null;
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => values = PIDSelectorV3.SelectAsync(nav, new PID[0]));
            s = app.Run("wait 1", "show");
            Assert.Contains("PAGE PIDSelectorV3", s);
            Assert.Contains("Row \"Error", s);
            s = app.Run("tap Error", "wait 1", "show");
            Assert.Empty(await values);
            Assert.DoesNotContain("PIDSelectorV3", s);
        }

        /// <summary>A single chart flips its direction with the zoom mode, which is kept in the preferences.</summary>
        [Fact]
        public async Task ZoomModeFlipsASingleChart()
        {
            Connect();
            Xamarin.Essentials.Preferences.Remove("ZoomMode");
            var page = new LiveDataMultiChartPageV2(new List<IPIDFloatValue> { (IPIDFloatValue)PIDs.FindPID(1, 0x0D) }, null);
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(page));
            app.Run("wait 1", "tap Zoom");
            var list = (Xamarin.Forms.View)page.FindByName("chartListView");
            Assert.Equal(Xamarin.Forms.FlowDirection.RightToLeft, list.FlowDirection);
            Assert.Equal(LiveDataMultiChartPageV2.ZoomMode.Bottom, CaltaZo.Common.PreferencesHandling.ZoomMode);
            app.Run("tap Zoom");
            Assert.Equal(Xamarin.Forms.FlowDirection.LeftToRight, list.FlowDirection);
            Assert.Equal(LiveDataMultiChartPageV2.ZoomMode.Top, CaltaZo.Common.PreferencesHandling.ZoomMode);
            app.Run("back", "wait 1");
        }
    }
}
