/*
 * Tests the coding pages that write a unit's light configuration and show a unit's mode selection,
 * against an adapter reached with app.Connect. FromMenu connects and walks the main menu to the
 * coding list; Open builds a coding page straight from a hand-made StateCoding; ReadCluster reads
 * a value back from the unit on header 714, to check what a page wrote. Dispose runs after each
 * test and writes the light configuration back, so every test starts from the same value. The
 * coding-limit test sets CodingsCounter to the limit and restores the old count in finally.
 */
using System;
using System.Linq;
using CaltaZo;
using CaltaZo.Coding;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xamarin.Forms;
using Xunit;
using static Tests.AppFixture;

namespace Tests
{
    /// <summary>
    /// xUnit disposes each test's instance after the test, so Dispose runs after every test here.
    /// </summary>
    [Collection("app")]
    public class LightConfigurationAndModeSelectionTests : IDisposable
    {
        readonly AppFixture app;
        public LightConfigurationAndModeSelectionTests(AppFixture app) => this.app = app.Home();

        // the cluster's light configuration back to halogen / low beam
        public void Dispose()
        {
            // Connects first, because a test may end without a connection; Wait blocks until the
            // write is done, before the app goes home and disconnects.
            app.Connect();
            Session.OBDReader.RequestAsync("714", "2E22130001").Wait();
            app.Home();
            Session.OBDReader.Disconnect();
        }

        // Connected, the coding list opened from the main menu.
        string FromMenu(params string[] commands)
        {
            app.Connect();
            // The caller's commands run after the menu steps, on the coding list.
            return app.Run(new[] { "wait 2", "tap Coding", "wait 1" }.Concat(commands).ToArray());
        }

        // A page of a coding, opened as the coding list opens it.
        string Open(ICodingContainer coding, params string[] commands) => app.Open(() => CodingPages.Create(coding), new[] { "wait 1" }.Concat(commands).ToArray());

        /// <summary>
        /// Skips the first three bytes of the answer and joins the rest as hyphenated hex: two
        /// bytes 02 and 02 give "02-02".
        /// </summary>
        static string ReadCluster(string did) => BitConverter.ToString(Session.OBDReader.RequestAsync("714", "22" + did).Result.Data.Skip(3).ToArray());

        [Fact]
        public void LightConfigurationIsWrittenAndReadBack()
        {
            var shown = Purchased(() => FromMenu("tap ManualLightConfiguration", "wait 3", "tap LightConfiguration", "wait 2", "show",
                "tap Halogen", "wait 1", "tap LED", "wait 1", "tap LowBeam", "wait 1", "tap HighBeam", "wait 1", "tap Save", "wait 2", "tap Update", "show", "back", "show"));
            // The first show is before any change: the value read is 1.
            Assert.Contains("Row \"LightConfiguration: 1 \"", shown);
            // LED = 2, high beam = 2
            Assert.Contains("Row \"LampType: LED\"", shown);
            Assert.Contains("Row \"Function: HighBeam\"", shown);
            // After the update the value is 514, that is 2 * 256 + 2, the two bytes ReadCluster
            // returns as "02-02".
            Assert.Contains("Row \"LightConfiguration: 514 \"", shown);
            // After back, the coding list shows the same value in its own row format, with a
            // slash.
            Assert.Contains("Row \"LightConfiguration / 514 \"", shown);
            Assert.Equal("02-02", ReadCluster("2213"));
        }

        [Fact]
        public void FreeVersionPastItsCodingLimitLeavesTheLightConfiguration()
        {
            var counter = SharedSettings.Current.CodingsCounter;
            // At the limit the save is refused: the row shows CODING_LIMIT, the unit still reads
            // "00-01" (value 1) and the counter does not grow.
            SharedSettings.Current.CodingsCounter = SharedSettings.CODING_LIMIT;
            try
            {
                var shown = FromMenu("tap ManualLightConfiguration", "wait 3", "tap LightConfiguration", "wait 2",
                    "tap Halogen", "wait 1", "tap Xenon", "wait 1", "tap Save", "wait 2", "tap Update", "show");
                Assert.Contains("Row \"LightConfiguration: CODING_LIMIT\"", shown);
                Assert.Equal("00-01", ReadCluster("2213"));
                Assert.Equal(SharedSettings.CODING_LIMIT, SharedSettings.Current.CodingsCounter);
            }
            finally { SharedSettings.Current.CodingsCounter = counter; }
        }

        [Fact]
        public void LightConfigurationTheUnitDoesNotGiveShowsNoDashboard()
        {
            // Address 2299 is a value the unit does not give, so the page opens without its
            // LampType and Function rows.
            var shown = Open(new StateCoding { Name = "Lights", Group = CodingGroup.ManualLightConfiguration, RequestHeader = "714", Address = "2299", ValueType = AdaptationValueTypes.MQBLightConfiguration }, "show");
            Assert.Contains("PAGE CodingLightConfigurationPage", shown);
            Assert.DoesNotContain("Row \"LampType:", shown);
        }

        [Fact]
        public void ModeSelectionShowsTheUnitsFirmwareDataAndBacksUpItsCoding()
        {
            var shown = FromMenu("tap Dashboard", "wait 3", "tap A5Customization", "wait 2", "tap Option", "wait 2", "show", "tap Backup", "wait 3", "answer OK");
            Assert.Contains("PAGE CodingModeSelectionV2", shown);
            Assert.Contains("Label \"5G1920640A\"", shown);
            Assert.Contains("Label \"WVWZZZAUZKW123456\"", shown);
            // The backup alert carries a four-digit number, the header and the vehicle number in
            // brackets.
            Assert.Matches("ALERT : #\\d{4} 714 \\(WVWZZZAUZKW123456\\)", shown);
        }

        [Fact]
        public void ModeSelectionOfAUnitThatDoesNotAnswerShowsNoFirmwareDataAndBacksUpNothing()
        {
            // Header 7A0 is a unit that does not answer, so neither the firmware data nor a backup
            // alert appears.
            var shown = Open(new StateCoding { Name = "A5", Group = CodingGroup.Dashboard, RequestHeader = "7A0", Address = "2212", ValueType = AdaptationValueTypes.MQBA5Customization },
                "tap Option", "wait 2", "show", "tap Backup", "wait 3");
            Assert.Contains("PAGE CodingModeSelectionV2", shown);
            Assert.DoesNotContain("5G1920640A", shown);
            Assert.DoesNotContain("ALERT", shown);
        }
    }
}
