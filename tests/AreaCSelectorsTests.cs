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

namespace Tests
{
    [Collection("app")]
    public class AreaCSelectorsTests
    {
        readonly AppFixture app;
        public AreaCSelectorsTests(AppFixture app) => this.app = app.Home();

        async Task Connect()
        {
            app.Run("wait 1");
            if (Session.OBDReader.CurrentStatus != OBDDataReaderStatus.Connected && Session.OBDReader.CurrentStatus != OBDDataReaderStatus.DataReceiving)
                await Session.OBDReader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter);
            app.Run("wait 1");
        }

        static string Row(string shown, string text) => shown.Split('\n').FirstOrDefault(l => l.Contains(text)) ?? "";
        static int Line(string shown, string text) => int.Parse(Row(shown, text).Trim().Split(' ')[0]);
        static int Points(string series) => int.Parse(series.Split(new[] { "points=" }, StringSplitOptions.None)[1].Split(' ')[0]);
        static double Last(string series) => double.Parse(series.Split(new[] { "last=" }, StringSplitOptions.None)[1].Trim(), System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>Opens the dashboard (a pro function: the purchase is set as the dashboard's tests do).</summary>
        async Task<string> OpenDashboard()
        {
            await Connect();
            SingletonSettings.FreeVersion = false;
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new DashboardXamlPage()));
            return app.Run("wait 2", "show");
        }

        /// <summary>Dashboard MultiChart: the selector offers the PIDs the car supports; two chosen are saved and charted with the car's values.</summary>
        [Fact]
        public async Task MultiChartSelectorV3ChartsTheChosenPids()
        {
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

        /// <summary>Dashboard with the live data toolbar (the multi-chart selector confirmed once) and an empty scan list.</summary>
        async Task<string> OpenLiveDataDashboard()
        {
            CaltaZo.ViewModels.PIDProxy.FillFalseOtherList(false, false);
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
    }
}
