using System;
using System.Linq;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.OBD2.Services;
using CaltaZo.Pages;
using CaltaZo.Settings;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class EcoTestTests
    {
        readonly AppFixture app;
        public EcoTestTests(AppFixture app) => this.app = app.Home();

        [Fact]
        public void EcoTestV2ShowsTheMonitorsOfTheCar()
        {
            // The main menu's EcoTest opens it.
            Assert.Equal(OBDDataReaderStatus.Connected, Session.OBDReader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter).Result);
            app.Run("wait 1", "back", "back", "back");
            var shown = app.Run("tap EcoTest", "wait 4", "show");
            app.Run("back");
            Assert.Contains("PAGE EcoTestPageV2", shown);
            Assert.Contains("SinceDTC", shown);
            Assert.Contains("CurrentCycle", shown);
            // car.json's 0101 is 00 07 E5 00: misfire, fuel system, components, catalyst, evaporative
            // system, oxygen sensor, its heater and EGR are supported and complete
            foreach (var monitor in new[] { "Misfire", "FuelSystem", "Components", "Catalyst", "EvapSystem", "OxygenSensor", "OxygenSensorHeater", "EGRandorVTTSystem" })
                Assert.Matches("PID_Status_" + monitor + "\"\\s+\\d+ Label \"Completed\"", shown);
            Assert.DoesNotContain("NotCompleted", shown);
        }
    
        [Fact]
        public void EcoTestV2MonitorIsNotCompleteWhenOneSupportingUnitSaysSo()
        {
            // The page reacts to the monitor PIDs' changes (PID.ValueChanged), each in its own list.
            EcoTestPageV2 page = null;
            HostPlatform.Run(() => page = new EcoTestPageV2());
            var catalyst = page.TestsSinceDTC.Single(t => t.Name == "PID_Status_Catalyst");
            var pid = (PID)catalyst.ListInfo[0].Infos[0].TestResultPID;
            var current = page.TestsCurrentCycle.Single(t => t.Name == "PID_Status_Catalyst");
            var before = current.Status;
            try
            {
                HostPlatform.Run(() => pid.Decode(new byte[] { 0x00, 0x07, 0xE5, 0x00 }, TimeSpan.Zero, "7E8"));
                Assert.Equal(TestStatus.Completed, catalyst.Status);
                // a second unit that does not support the catalyst monitor has no say on it
                HostPlatform.Run(() => pid.Decode(new byte[] { 0x00, 0x00, 0x00, 0x01 }, TimeSpan.Zero, "7E9"));
                Assert.Equal(TestStatus.Completed, catalyst.Status);
                // one that supports it and has not completed it makes it not complete
                HostPlatform.Run(() => pid.Decode(new byte[] { 0x00, 0x00, 0x01, 0x01 }, TimeSpan.Zero, "7E9"));
                Assert.Equal(TestStatus.NotCompleted, catalyst.Status);
                Assert.Equal(before, current.Status); // the same monitor this drive cycle is another PID (0141)
            }
            finally
            {
                HostPlatform.Run(() => pid.Decode(new byte[] { 0x00, 0x00, 0x00, 0x00 }, TimeSpan.Zero, "7E9"));
            }
            Assert.Equal(TestStatus.Completed, catalyst.Status);
        }
    }
}
