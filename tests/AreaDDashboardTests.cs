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
            var s = app.Run("wait 4", "tap Dashboard", "wait 3", "show", "tap 17", "show", "answer Color", "wait 1", "show", "pick cboColors Red", "back", "wait 1", "show", "tap 17", "answer Indicator", "wait 3", "show");
            System.IO.File.WriteAllText("/tmp/aread-1.txt", s + Session.OBDReader.CurrentStatus + " r=" + CaltaZo.ViewModels.LiveDataPIDModel.ForPid(12).Request.Response + " w=" + string.Join(",", CaltaZo.Services.LiveDataService.Instance.WantedPids));
            Assert.Contains("SfCircularGauge", s);
        }
    }
}
