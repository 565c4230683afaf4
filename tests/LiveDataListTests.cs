using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class LiveDataListTests
    {
        readonly AppFixture app;
        public LiveDataListTests(AppFixture app) => this.app = app.Home();

        /// <summary>The car connected, and the standard PIDs loaded as the main page loads them (other tests change the set).</summary>
        async Task Connect()
        {
            app.Run("wait 1");
            CaltaZo.OBD2.PIDS.PID.GetAllProtocolPIDS();
            if (Session.OBDReader.CurrentStatus != OBDDataReaderStatus.Connected && Session.OBDReader.CurrentStatus != OBDDataReaderStatus.DataReceiving)
                await Session.OBDReader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter);
        }

        /// <summary>The row of a PID as the host shows it: "Vehicle speed | 45 | km/h".</summary>
        static string[] Row(string shown, string name) =>
            shown.Split('\n').Last(l => l.Contains("Row \"" + name + " | ")).Split('"')[1].Split(" | ");

        static double Value(string shown, string name) => double.Parse(Row(shown, name)[1], CultureInfo.InvariantCulture);

        /// <summary>Whether the shown speed changes within 14 s (the car holds 120 km/h for 6 s and 0 for 4 s;
        /// a list still being built shows its rows at a later look).</summary>
        bool SpeedChanges(string shown)
        {
            double? before = null;
            for (int i = 0; i < 7; i++, shown = app.Run("wait 2", "show"))
            {
                if (!shown.Contains("Row \"Vehicle speed | ")) continue;
                double speed = Value(shown, "Vehicle speed");
                if (before != null && speed != before) return true;
                before = speed;
            }
            return false;
        }

        /// <summary>The list opened from the main menu, as it shows once its rows are there (looked at each second, 10 s at most).</summary>
        string OpenList()
        {
            var s = app.Run("tap LiveDataList", "wait 2", "show");
            for (int i = 0; i < 10 && !s.Contains("Row \"Vehicle speed | "); i++) s = app.Run("wait 1", "show");
            return s;
        }

        static int Points(string shown) => int.Parse(shown.Split('\n').Last(l => l.Contains("Series \"Data\"")).Split("points=")[1].Split(' ')[0]);

        /// <summary>The main menu's live data list shows the car's PIDs with their units, and their values follow the car's.</summary>
        [Fact]
        public async Task LiveDataListShowsTheCarsChangingValues()
        {
            await Connect();
            var s = OpenList();
            Assert.Contains("PAGE LiveDataListPage", s);
            Assert.Equal("rpm", Row(s, "Engine speed")[2]);
            Assert.InRange(Value(s, "Engine speed"), 700, 900);
            Assert.Equal("km/h", Row(s, "Vehicle speed")[2]);
            Assert.True(SpeedChanges(s));
        }

        /// <summary>The LiveData button shows the same list in the main menu's frame, polled live, and its rows open charts.</summary>
        [Fact]
        public async Task LiveDataButtonShowsTheListInTheMainMenu()
        {
            await Connect();
            try
            {
                var s = app.Run("tap LiveData", "wait 2", "show");
                Assert.Contains("PAGE SimpleMainPage", s);
                Assert.True(SpeedChanges(s));
                s = app.Run("tap Vehicle speed", "wait 2", "show");
                Assert.Contains("PAGE LiveDataBoardPage", s);
            }
            finally
            {
                app.Run("back", "wait 1", "back", "wait 1"); // the chart, then the list in the main menu's frame
            }
        }

        /// <summary>A tapped row opens the chart of that PID, which plots the values the car sends over time.</summary>
        [Fact]
        public async Task TappedPidOpensItsChartPlottingItsValues()
        {
            await Connect();
            OpenList();
            var s = app.Run("tap Vehicle speed", "wait 2", "show");
            Assert.Contains("PAGE LiveDataBoardPage", s);
            Assert.Contains("Label \"Vehicle speed\"", s);
            int points = Points(s);
            Assert.True(points >= 2, s);
            s = app.Run("wait 2", "show");
            Assert.True(Points(s) > points, s);
            var last = s.Split('\n').Last(l => l.Contains("Series \"Data\"")).Split("last=")[1].Trim();
            Assert.InRange(double.Parse(last, CultureInfo.InvariantCulture), 0, 120);
            Assert.Contains("Label \"" + last + " km/h\"", s);
        }

        /// <summary>Pause stops the chart's reads (its plot stands still), Play takes them up again.</summary>
        [Fact]
        public async Task ChartPauseStopsReadingAndPlayResumes()
        {
            await Connect();
            OpenList();
            var s = app.Run("tap Engine speed", "wait 2", "tap Pause", "wait 1", "show");
            Assert.Contains("Button \"▶ Play\"", s);
            int paused = Points(s);
            s = app.Run("wait 2", "show");
            Assert.Equal(paused, Points(s));
            s = app.Run("tap Play", "wait 2", "show");
            Assert.Contains("Button \"⌛ Pause\"", s);
            Assert.True(Points(s) > paused, s);
        }

        /// <summary>Leaving the list stops its polling, also of the request being read at that moment: its rows' values stand still.</summary>
        [Fact]
        public async Task ClosingTheListStopsItsPolling()
        {
            await Connect();
            OpenList();
            Assert.Contains("PAGE LiveDataBoardPage", app.Run("tap Vehicle speed", "wait 2", "show"));
            var s = app.Run("back", "wait 2", "show");
            Assert.Contains("PAGE LiveDataListPage", s); // one tap opened one chart
            var rpm = ModelRepository.ShownListModels.First(m => m.Name == "Engine speed");
            var polled = rpm.Request;
            Assert.True(polled.Repeat, s);
            app.Run("back", "wait 1");
            var value = rpm.PIDValue;
            app.Run("wait 2");
            Assert.Equal(value, rpm.PIDValue);
            Assert.False(polled.Repeat);
        }

        /// <summary>A PID disabled from its row's menu is no longer read (its value stands while the others move) and is listed as disabled.</summary>
        [Fact]
        public async Task DisabledPidIsNotPolled()
        {
            await Connect();
            OpenList();
            var s = app.Run("menu Vehicle speed Disable", "wait 1", "show");
            try
            {
                double speed = Value(s, "Vehicle speed"), rpm = Value(s, "Engine speed");
                s = app.Run("wait 2", "show");
                Assert.Equal(speed, Value(s, "Vehicle speed"));
                Assert.NotEqual(rpm, Value(s, "Engine speed"));
                Assert.Contains("010D Vehicle speed (disabled)", app.Run("back", "tap Settings", "tap DisabledPIDs", "wait 1", "tap Disabled", "show"));
            }
            finally
            {
                CaltaZo.Norvirio.NorvirioVM.CurrentAppProfile.Disabled.Remove(0x0D);
                App.PidProfiles.SaveAppSettings();
            }
        }

        /// <summary>The search keeps the rows whose description holds the text.</summary>
        [Fact]
        public async Task SearchNarrowsTheList()
        {
            await Connect();
            OpenList();
            var s = app.Run("type searchBar speed", "wait 2", "show");
            var rows = s.Split('\n').Where(l => l.Contains(" Row \"")).ToList();
            Assert.Equal(2, rows.Count);
            Assert.Contains(rows, r => r.Contains("Vehicle speed"));
            Assert.Contains(rows, r => r.Contains("Engine speed"));
        }

        /// <summary>With imperial units chosen in the settings, the list shows speed in mph and temperatures in °F.</summary>
        [Fact]
        public async Task ImperialUnitsFromTheSettings()
        {
            await Connect();
            await Session.Settings.NonGlobalStorage.SetUnitTypeAsync(UnitType.Imperial);
            try
            {
                var s = OpenList();
                Assert.Equal("mph", Row(s, "Vehicle speed")[2]);
                Assert.Equal("°F", Row(s, "Ambient air temperature")[2]);
                Assert.Equal(17 * 1.8 + 32, Value(s, "Ambient air temperature"), 1);
            }
            finally
            {
                await Session.Settings.NonGlobalStorage.SetUnitTypeAsync(UnitType.Metric);
            }
        }

        /// <summary>The chart page's second chart plots the PID's values as the first one does.</summary>
        [Fact]
        public async Task SecondChartPlotsThePidsValues()
        {
            await Connect();
            OpenList();
            var s = app.Run("tap Engine speed", "wait 1", "tap 2 charts", "answer No", "wait 2", "show");
            var series = s.Split('\n').Where(l => l.Contains("Series \"Data\"")).ToList();
            Assert.Equal(2, series.Count);
            Assert.InRange(AppFixture.Last(series[1]), 700, 900);
        }

        /// <summary>The recorder's channel list: a search shows only the matching rows, and a row's own switch turns its channel off
        /// (searched after the page's refresh 4 s after it opens, which drops the filter).</summary>
        [Fact]
        public void RecorderChannelsAreSearchedAndSwitchedInTheirRows()
        {
            var s = app.Run("tap Records", "tap Settings_Control_DataRecording_Content", "wait 5", "type searchBar speed", "show");
            var row = Assert.Single(s.Split('\n').Where(l => l.Contains(" Row \"")));
            Assert.EndsWith("Row \"Vehicle speed | on\"", row);
            s = app.Run("toggle " + row.Split(' ')[0], "show");
            app.Run("toggle " + row.Split(' ')[0]);
            Assert.Contains("Row \"Vehicle speed | off\"", s);
        }

        /// <summary>More than two charts are for the paid version: the free one is asked to buy it.</summary>
        [Fact]
        public async Task MoreThanTwoChartsAskForThePaidVersion()
        {
            await Connect();
            OpenList();
            var s = app.Run("tap Engine speed", "wait 1", "tap 3 charts", "wait 1");
            Assert.Contains("ALERT Attention", s);
            s = app.Run("answer Yes", "wait 1", "show");
            Assert.Contains("PAGE BuyProPage", s);
        }
    }
}
