/*
 * Runs the PID scanner against the WiFi adapter whose address is kept in the settings, and checks
 * that settings are stored in the preferences. A value written through one SharedSettings instance
 * is read back through a new instance, so it must come from the stored preferences. Two further
 * tests check which custom PID ids are kept and how a decoding override replaces a formula.
 */
using System.Threading.Tasks;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class PidScannerAndSettingsTests
    {
        readonly AppFixture app;
        public PidScannerAndSettingsTests(AppFixture app) => this.app = app.Home();

        void Connect()
        {
            // Connects only when the reader is disconnected, so a connection left by an earlier
            // test is reused.
            if (Session.OBDReader.CurrentStatus == OBDDataReaderStatus.Disconnected)
            {
                // Result blocks until the connection attempt ends; the failure message gives the
                // address and the reader's status.
                var st = Session.OBDReader.Connect(ConnectionTypes.WiFi, SharedSettings.Current.WiFiServer + ":" + SharedSettings.Current.WiFiPort).Result;
                Assert.True(st != OBDDataReaderStatus.Disconnected, SharedSettings.Current.WiFiServer + ":" + SharedSettings.Current.WiFiPort + " " + Session.OBDReader.CurrentStatus);
            }
        }

        /// <summary>
        /// The page is pushed through HostPlatform.Run after a three-second wait, and the commands
        /// then act on it.
        /// </summary>
        void Open(Page page) { app.Run("wait 3"); HostPlatform.Run(() => Application.Current.MainPage.Navigation.PushAsync(page)); }

        [Fact]
        public void PIDScannerScansMode01AndSavesWhatAnswered()
        {
            Connect();
            Open(new PIDScannerPage());
            var shown = app.Run("tap Start", "wait 8", "show");
            // 256 / 256 is the progress once the scan is done.
            Assert.Contains("256 / 256", shown);
            // The scan's file at DataStore.savePath must hold a line with one of the answered PIDs
            // between semicolons.
            var lines = System.IO.File.ReadAllLines(DataStore.savePath);
            Assert.Contains(lines, l => l.Contains(";0100;") || l.Contains(";010C;"));
            // Compared in upper case, so the share marker matches whatever its case.
            Assert.Contains("SHARE", app.Run("tap Export").ToUpperInvariant());
            app.Run("back");
        }

        [Fact]
        public void SettingsAreStoredInThePreferences()
        {
            SharedSettings.Current.EngineCylinders = 6;
            // A new instance reads 6, so the value went through the stored preferences.
            Assert.Equal(6, new SharedSettings().EngineCylinders);
            Assert.Equal("127.0.0.1", new SharedSettings().WiFiServer);
            Session.Settings.LanguageCode = "de";
            Assert.Equal("de", new SharedSettings().LanguageCode);
            // Puts the language back for the later tests.
            Session.Settings.LanguageCode = "en";
        }

        [Fact]
        public void CustomPidIdsStayOutOfTheStandardRange()
        {
            var s = SharedSettings.Current;
            // 300 is taken; 12 and -20000 are refused, so 300 stays; -5 is taken.
            s.CustomPidLastId = 300;
            s.CustomPidLastId = 12;
            s.CustomPidLastId = -20000;
            Assert.Equal(300, s.CustomPidLastId);
            s.CustomPidLastId = -5;
            Assert.Equal(-5, s.CustomPidLastId);
        }

        [Fact]
        public void PidOverrideReplacesOnlyTheKnownPidsDecoding()
        {
            ScannerMemory.Current.ScannerVoidValues = new[] { "0C|A*256+B", "0D|A" };
            // The 0D entry replaces the stored 0D formula; 33 matches no stored id and is not
            // added.
            SharedSettings.Current.PIDOverridesData = "0D|A*2>><<33|B";
            Assert.Equal(new[] { "0C|A*256+B", "0D|A*2" }, ScannerMemory.Current.ScannerVoidValues);
        }
    }
}
