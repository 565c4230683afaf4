using System.Linq;
using System.Threading.Tasks;
using CaltaZo;
using CaltaZo.Dashboard;
using CaltaZo.Settings;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class DashboardTests
    {
        readonly AppFixture app;
        public DashboardTests(AppFixture app) => this.app = app.Home();

        static string ViewModelsResponse() => CaltaZo.ViewModels.LiveDataPIDModel.ForPid(12).Request.ReceivedResponse + " " + CaltaZo.ViewModels.LiveDataPIDModel.ForPid(12).PID;

        static int Line(string shown, string start) => int.Parse(shown.Split('\n').Last(l => l.Contains(" " + start)).Split(' ')[0]);

        /// <summary>
        /// A saved dashboard (as a previous run left it) opens with the car's live value on its gauge;
        /// the tile is restyled (kind, colour), moved and removed, a page is added from a template, and all of it is saved.
        /// </summary>
        [Fact]
        public async Task DashboardShowsLiveValuesAndSavesEdits()
        {
            app.Run("wait 1", "back", "back", "back", "wait 1");
            if (Session.OBDReader.CurrentStatus != CaltaZo.OBD2.OBDDataReaderStatus.Connected && Session.OBDReader.CurrentStatus != CaltaZo.OBD2.OBDDataReaderStatus.DataReceiving)
                await Session.OBDReader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter);
            SingletonSettings.FreeVersion = false; // bought: the dashboard is a pro function
            Session.Settings.Dashboard = "[{\"Name\":\"View0\",\"Controls\":[{\"PID_Id\":12,\"ChartItemType\":0,\"Maximum\":8000}]}]";
            // The pages are read again from that setting (another test may have opened the dashboard).
            typeof(CaltaZo.Dashboard.Dashboard).GetField("viewList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            // The main menu's Dashboard button is enabled only in the plain Connected state; the page it opens:
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new DashboardXamlPage()));
            var s = app.Run("wait 3", "show");
            for (int i = 0; i < 5 && s.Contains("SfCircularGauge \"0\""); i++) s = app.Run("wait 1", "show");
            Assert.Contains("PAGE DashboardXamlPage", s);
            var gauge = s.Split('\n').First(l => l.Contains("SfCircularGauge"));
            Assert.True(!gauge.Contains("\"0\""), gauge + " " + Session.OBDReader.CurrentStatus + " " + ViewModelsResponse());

            s = app.Run("tap Engine speed", "answer Indicator", "wait 1", "tap Engine speed", "answer Color", "wait 1", "pick cboColors Red", "back", "wait 2", "show");
            Assert.DoesNotContain("SfCircularGauge", s);
            Assert.Contains("\"ChartItemType\":5", Session.Settings.Dashboard);
            Assert.Contains("\"ValueTextColor\":\"#FFFF0000\"", Session.Settings.Dashboard);

            s = app.Run("toggle swEdit", "wait 1", "show");
            s = app.Run($"tap {Line(s, "DashboardItem")}", "tap Down", "wait 1");
            Assert.Contains("\"PositionY\":2.0", Session.Settings.Dashboard);
            s = app.Run($"tap {Line(app.Run("show"), "DashboardItem")}", "tap Delete", "wait 1", "tap Add page", "tap Dash_just1", "wait 1", "show");
            Assert.Contains("\"2 / 2\"", s);
            Assert.Equal("[{\"Name\":\"View0\",\"TemplateName\":null,\"Controls\":[]},{\"Name\":\"View1\",\"TemplateName\":\"Dash_just1\",\"Controls\":[]}]", Session.Settings.Dashboard);
            // The item adder lists the car's PIDs; the type selector adds the chosen kind of tile for the chosen one.
            if (CaltaZo.OBD2.PIDS.PIDs.CurrentPIDsSet["010D"] == null)
                CaltaZo.OBD2.PIDS.PIDs.CurrentPIDsSet.Add("010D", new CaltaZo.OBD2.PIDS.PIDWithFloatValueFormula { Id = 0x0D, Name = "Speed", Mode = 1, MaxValue = 240 });
            s = app.Run("tap <", "wait 1", "tap +", "wait 1", "show", "tap 010D", "wait 1", "show", "tap Linear gauge", "wait 2", "show");
            Assert.Contains("SfLinearGauge", s.Substring(s.LastIndexOf("PAGE")));
            Assert.Contains("\"PID_Id\":13", Session.Settings.Dashboard);
            // A two-item page shows both of its tiles.
            s = app.Run("tap Add page", "tap Dash_just2", "wait 1", "tap Add item", "wait 1", "tap Add item", "wait 2", "show");
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(s.Substring(s.LastIndexOf("PAGE")), "SfCircularGauge").Count);
            // Pages are deleted down to the last one, which stays.
            s = app.Run("tap Delete page", "wait 1", "tap Delete page", "wait 1", "tap Delete page", "wait 1", "show");
            Assert.DoesNotContain("EXCEPTION", s);
            Assert.Single(Dashboard.ViewList);
            app.Run("toggle swEdit", "back", "wait 1");
        }

        /// <summary>Value colour follows the warnings: strict bounds, low before high, normal colour back when both are off.</summary>
        [Fact]
        public void IndicatorBackgroundFollowsInclusiveLimits()
        {
            var o = new DashboardControl { ItemType = DashboardItemTypes.BATTERY, LowWarningStart = 11.5, HighWarningStart = 14.5,
                IndicatorBackgroundLowColor = Xamarin.Forms.Color.Blue, IndicatorBackgroundColor = Xamarin.Forms.Color.Gray, IndicatorBackgroundHighColor = Xamarin.Forms.Color.Red };
            var item = DashboardItem.Create(o, null);
            var update = typeof(DashboardItem).GetMethod("UpdateIndicatorBackgroundColor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            foreach (var (v, c) in new[] { (11.4, Xamarin.Forms.Color.Blue), (11.5, Xamarin.Forms.Color.Gray), (14.5, Xamarin.Forms.Color.Red) })
            {
                item.MovementState.LinearValue = v;
                update.Invoke(item, null);
                Assert.Equal(c, item.IndicatorColor);
            }
        }
    }
}
