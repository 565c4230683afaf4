/*
 * Drives the fuel rate and dashboard settings pages through the shared fixture's text commands and
 * checks the app's settings, statistics and pages afterwards. Each test pushes a page with Open,
 * sends commands such as tap, type, pick, answer and back through app.Run, and reads the returned
 * page dump for PAGE lines, control values and WAITING alerts. All tests drive one running app, so
 * state they change (correction factor, theme, APP_PICK, first-start flag) is set back at the end,
 * often in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using CaltaZo.Settings.SettingsV3;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The "app" collection gives these tests the one shared AppFixture, and xUnit does not run
    /// tests of one collection in parallel, so the commands of two tests never interleave.
    /// </summary>
    [Collection("app")]
    public class DashboardSettingsTests
    {
        readonly AppFixture app;
        /// <summary>
        /// xUnit builds a new instance for each test, so app.Home() runs before every test and its
        /// result is the fixture the test drives.
        /// </summary>
        public DashboardSettingsTests(AppFixture app) => this.app = app.Home();

        /// <summary>
        /// Waits up to ten one-second steps for the main menu, then pushes the page built by the
        /// factory and returns the dump taken two seconds later; if the menu never shows, the page
        /// is pushed anyway.
        /// </summary>
        string Open(Func<Xamarin.Forms.Page> page)
        {
            // at the app's first start the main menu replaces the start page's root a moment later
            for (int i = 0; i < 10 && !app.Run("show").Contains("PAGE SimpleMainPage"); i++) app.Run("wait 1");
            // The factory is invoked inside the main-thread callback, so the page is built on the
            // UI thread; PushAsync is not awaited, and the wait 2 that follows gives the push time
            // to finish.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(page()));
            return app.Run("wait 2", "show");
        }

        /// <summary>The fuel rate page stores the correction factor, AFR and scheme in the app's settings; the V3 page and the reopened page show them.</summary>
        [Fact]
        public void FuelRateEditsAreStoredAndReadBack()
        {
            var s = Open(() => new SettingsFuelRatePage());
            Assert.Contains("PAGE SettingsFuelRatePage", s);
            // The values are checked only after back and a wait; index 3 is the one the test
            // expects the Barometer scheme to store.
            s = app.Run("type numericEntry 1.25", "type fuelEntry 15.2", "pick calculationSchemePicker Barometer", "back", "wait 1");
            Assert.Equal(1.25, Session.Settings.FuelFlowCorrectionFactor);
            Assert.Equal(15.2, Session.Settings.CustomFuelAF);
            Assert.Equal(3, Session.Settings.FuelFlowCalculationSchemeIdx);

            // The V3 page is a second view of the same settings, so its entries must show the
            // values typed on the other page.
            s = Open(() => new SettingsFuelRateV3());
            Assert.Contains("Entry entryCorrection \"1.25\"", s);
            Assert.Contains("Entry entryFuelAF \"15.2\"", s);
            app.Run("back", "wait 1");

            s = Open(() => new SettingsFuelRatePage());
            Assert.Contains("Picker calculationSchemePicker \"Barometer\"", s);
            Assert.Contains("Entry numericEntry \"1.25\"", s);
            // Puts the factor, AFR and scheme back for later tests; Fixed is expected to store
            // index 0.
            app.Run("type numericEntry 1", "type fuelEntry 14.7", "pick calculationSchemePicker Fixed", "back", "wait 1");
            Assert.Equal(0, Session.Settings.FuelFlowCalculationSchemeIdx);
        }

        /// <summary>Calibration needs the adapter: without a link the connection page opens first; connected, OK starts the calibration page.</summary>
        [Fact]
        public async Task CalibrationGoesThroughTheConnectionThenStarts()
        {
            // Disconnecting first makes the first Calibration tap take the not-connected path.
            Session.OBDReader.Disconnect();
            app.Run("wait 1");
            var s = Open(() => new SettingsFuelRatePage());
            s = app.Run("tap Calibration", "wait 2", "show");
            Assert.Contains("PAGE BluetoothCommunicatorPage", s);
            s = app.Run("back", "wait 1", "show");
            Assert.Contains("PAGE SettingsFuelRatePage", s);
            Assert.DoesNotContain("WAITING", s); // not connected: the calibration does not resume

            // Connect is awaited so the link is up before the second tap, which then shows the
            // calibration prompt waiting for an answer.
            await Session.OBDReader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter);
            s = app.Run("tap Calibration", "wait 1", "show");
            Assert.Contains("WAITING", s);
            Assert.Contains("Instant fuel consumption calibration", s);
            s = app.Run("answer Cancel", "wait 1", "show");
            Assert.Contains("PAGE SettingsFuelRatePage", s);
            // After Cancel, no control on the page is left disabled.
            Assert.DoesNotContain("(disabled)", s);

            // OK on the prompt opens the calibration page and sets the global startup-consumption
            // flag checked below.
            s = app.Run("tap Calibration", "wait 1", "answer Ok", "wait 1", "show");
            Assert.Contains("PAGE SettingsFuelCalibrationPage", s);
            Assert.True(Globals.StatusAlertStartupConsumption);
        }

        /// <summary>Reset asks first, then its page empties the consumption statistics.</summary>
        [Fact]
        public void ResetStatisticsEmptiesTheConsumptionStatistics()
        {
            // One entry is added so that Cancel can be shown to leave exactly one and the reset to
            // leave none; Assert.Single relies on the list having been empty before.
            Statistics.Instance.FuelConsumptions.Add(7.5);
            Open(() => new SettingsFuelRatePage());
            var s = app.Run("tap ResetStatistics", "wait 1", "answer Cancel", "wait 1", "show");
            Assert.Contains("PAGE SettingsFuelRatePage", s);
            Assert.Single(Statistics.Instance.FuelConsumptions);
            s = app.Run("tap ResetStatistics", "wait 1", "answer Ok", "wait 1", "show");
            // OK does not clear at once: it opens a second page, and that page's Reset does the
            // clearing.
            Assert.Contains("PAGE ClearChartPage", s);
            s = app.Run("tap Reset", "wait 1", "show");
            Assert.Contains("PAGE SettingsFuelRatePage", s);
            Assert.Empty(Statistics.Instance.FuelConsumptions);
        }

        /// <summary>A theme picked on the dashboard page is the app's SelectedTheme setting: applied at once and shown again on reopening.</summary>
        [Fact]
        public void DashboardThemeIsStoredAndApplied()
        {
            var s = Open(() => new SettingsDashboard());
            Assert.Contains("PAGE SettingsDashboard", s);
            s = app.Run("tap ThemeLight", "wait 1", "back", "wait 1");
            // The finally block taps the dark theme back even when an assertion fails, so the
            // shared app does not stay on the light theme.
            try
            {
                // The light theme is expected as index 1 of the setting, and the dark one as 0,
                // checked after the finally block.
                Assert.Equal(1, Session.Settings.SelectedTheme);
                Assert.IsType<LightTheme>(Session.SelectedTheme);
                s = Open(() => new SettingsDashboard());
                Assert.Contains("SfRadioButton \"ThemeLight\" on", s);
                Assert.Contains("SfRadioButton \"ThemeDark\" off", s);
            }
            finally
            {
                app.Run("tap ThemeDark", "wait 1", "back", "wait 1");
            }
            Assert.Equal(0, Session.Settings.SelectedTheme);
        }

        /// <summary>A picked background image is stored; reset clears it and disables the reset; a cancelled pick keeps it.</summary>
        [Fact]
        public void BackgroundImageIsStoredAndReset()
        {
            // A unique name in the temp folder keeps runs apart; the file is deleted in finally.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            // A few bytes are written only so that the file exists for the pick.
            File.WriteAllBytes(file, new byte[] { 0x89, 0x50, 0x4E, 0x47 });
            try
            {
                var s = Open(() => new SettingsDashboard());
                Assert.Contains("Button \"ResetImage\" (disabled)", s);
                // With APP_PICK set to the file, tapping the pick button stores that file's full
                // path and enables the reset button.
                Environment.SetEnvironmentVariable("APP_PICK", file);
                s = app.Run("tap PickBackgroundImage", "wait 1", "show");
                Assert.Equal(Path.GetFullPath(file), Session.Settings.DashboardBackgroundImage);
                Assert.DoesNotContain("Button \"ResetImage\" (disabled)", s);
                // With APP_PICK cleared, the next pick ends without a file and the stored path
                // must stay unchanged.
                Environment.SetEnvironmentVariable("APP_PICK", null);
                app.Run("tap PickBackgroundImage", "wait 1");
                Assert.Equal(Path.GetFullPath(file), Session.Settings.DashboardBackgroundImage);
                s = app.Run("tap ResetImage", "wait 1", "show");
                // Reset stores an empty string, not null, and disables its own button again.
                Assert.Equal("", Session.Settings.DashboardBackgroundImage);
                Assert.Contains("Button \"ResetImage\" (disabled)", s);
            }
            finally { Environment.SetEnvironmentVariable("APP_PICK", null); File.Delete(file); }
        }

        /// <summary>Backup writes the settings into a new file; restoring it brings back a setting changed since and rebuilds the app's pages.</summary>
        [Fact]
        public void BackupThenRestoreBringsSettingsBack()
        {
            // The factor is set directly before the backup so the saved file holds a known value.
            Session.Settings.FuelFlowCorrectionFactor = 1.5;
            var s = Open(() => new SettingsDashboard());
            s = app.Run("tap Backup", "wait 1", "show");
            Assert.Contains("WAITING ALERT : Saved at:", s);
            // The alert names the saved file; the last dump line containing /.Backup/ is taken and
            // its trailing [Ok] button text is cut off, leaving the path.
            var path = s.Split('\n').Last(l => l.Contains("/.Backup/")).Replace(" [Ok]", "").Trim();
            Assert.True(File.Exists(path), path);
            Assert.Contains("\"FuelFlowCorrectionFactor\":\"1.5\"", File.ReadAllText(path));
            app.Run("answer Ok", "wait 1");

            // Changing the factor to 2 after the backup lets the restore prove it wrote 1.5 back.
            Session.Settings.FuelFlowCorrectionFactor = 2;
            Environment.SetEnvironmentVariable("APP_PICK", path);
            // The restore takes its file from APP_PICK, which is cleared in finally so later picks
            // are not affected; the four-second wait covers the rebuild of the pages.
            try { s = app.Run("tap Restore", "wait 4", "show"); }
            finally { Environment.SetEnvironmentVariable("APP_PICK", null); }
            Assert.Equal(1.5, Session.Settings.FuelFlowCorrectionFactor);
            Assert.Contains("PAGE SimpleMainPage", s);
            Assert.True(Globals.IsInitialized);
            // Sets the factor back for the other tests in the collection.
            Session.Settings.FuelFlowCorrectionFactor = 1;
        }

        /// <summary>Reset dashboard asks first; on OK the next start is a first start and the rebuilt app shows the welcome page.</summary>
        [Fact]
        public void ResetDashboardMarksFirstStart()
        {
            Open(() => new SettingsDashboard());
            var s = app.Run("tap ResetDashboard", "wait 1", "answer Cancel", "wait 1", "show");
            Assert.Contains("PAGE SettingsDashboard", s);
            // After Cancel, the first-start flag stays false.
            Assert.False(GlobalSettings.IsEULAShow);
            try
            {
                s = app.Run("tap ResetDashboard", "wait 1", "answer Ok", "wait 3", "show");
                Assert.True(GlobalSettings.IsEULAShow);
                Assert.Contains("PAGE WelcomePage1V4", s);
            }
            finally
            {
                // The flag is cleared and the main page is rebuilt on the main thread around a new
                // AppShell, so the shared app leaves the welcome flow before the next test.
                GlobalSettings.IsEULAShow = false;
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => Xamarin.Forms.Application.Current.MainPage = new Xamarin.Forms.NavigationPage(new AppShell()));
                app.Run("wait 3");
            }
        }
    }
}
