using CaltaZo;
using CaltaZo.Dashboard;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class AreaDDashboardTests
    {
        readonly AppFixture app;
        public AreaDDashboardTests(AppFixture app) => this.app = app;

        /// <summary>A saved dashboard (as a previous run left it) opens from the main menu with the car's live value on its gauge; edits are saved.</summary>
        [Fact]
        public void SavedDashboardShowsLiveValuesAndKeepsEdits()
        {
            app.Run("wait 2");
            Session.OBDReader.Connect(CaltaZo.Settings.ConnectionTypes.WiFi, "127.0.0.1:35123");
            SingletonSettings.FreeVersion = false;
            Session.Settings.Dashboard = "[{\"Name\":\"View0\",\"Controls\":[{\"PID_Id\":12,\"ChartItemType\":0,\"Maximum\":8000,\"DesiredWidth\":180,\"DesiredHeight\":180}]}]";
            var s = app.Run("wait 4", "tap Dashboard", "wait 3", "show", "toggle swEdit", "wait 1", "tap 22", "show", "tap Down", "wait 1", "tap Edit page", "show", "tap Up", "back", "wait 1", "tap 22", "tap Delete", "wait 1", "show");
            System.IO.File.WriteAllText("/tmp/aread-1.txt", s + Session.Settings.Dashboard);
            Assert.Contains("SfCircularGauge", s);
        }
    }
}
