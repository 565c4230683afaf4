/*
 * Checks the Mode 06 page, the ECU info page and the Mode 06 parser against the adapter the
 * fixture connects to, reusing TroubleCodeTests' static helpers to connect, open pages and return
 * to the menu. The page tests look for whole result lines in the dump and go back to the menu in
 * finally, so a failure does not leave the shared app on a diagnostics page. The last test calls
 * the parser directly on a raw reply, without the app.
 */
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class DiagnosticsTests
    {
        readonly AppFixture app;
        public DiagnosticsTests(AppFixture app) => this.app = app.Home();

        [Fact]
        public void Mode06ListsTestsWithLimitsAndResult()
        {
            TroubleCodeTests.Connect(app);
            TroubleCodeTests.Open(app, () => new CaltaZo.Mode06Page());
            try
            {
                // Four seconds are given for the page to send its requests and list the results.
                var shown = app.Run("wait 4", "show");
                Assert.Contains("MID 01 TID 80: 50.264 [0~122] PASS", shown);
                Assert.Contains("MID A2 TID 0B: 12 [0~255] PASS", shown);
                // after the page's own Back a second visit works as the first
                app.Run("tap Back", "wait 1");
                TroubleCodeTests.Open(app, () => new CaltaZo.Mode06Page());
                Assert.Contains("MID 01 TID 80: 50.264 [0~122] PASS", app.Run("wait 4", "show"));
                Assert.Contains("PAGE SimpleMainPage", app.Run("tap Back", "wait 1", "show"));
            }
            finally
            {
                TroubleCodeTests.BackToMenu(app);
            }
        }
    
        [Fact]
        public void EcuInfoShowsTheVinAndTheUnitsData()
        {
            TroubleCodeTests.Connect(app);
            try
            {
                // EcuInfo is tapped on the main menu, then Read on the page it opens.
                var shown = app.Run("tap EcuInfo", "tap Read", "wait 3", "show");
                Assert.Contains("VIN: WVWZZZAUZKW123456", shown);
                Assert.Contains("ECU name: ECM-EngineControl", shown);
                Assert.Contains("ECU name: TCM-TransmisCtrl", shown);
            }
            finally
            {
                TroubleCodeTests.BackToMenu(app);
            }
        }

        [Fact]
        public void Mode06TestOutsideItsLimitsFails()
        {
            // MID 01 TID 80, UASID 0A (0.122 mV), value 0x1000 above the maximum 0x03E8; then a signed (UASID 8A) value below its minimum
            var tests = CaltaZo.OBD2.Mode6Test.Parse(new byte[] { 0x46, 0x01, 0x80, 0x0A, 0x10, 0x00, 0x00, 0x00, 0x03, 0xE8, 0x01, 0x81, 0x8A, 0xFF, 0x00, 0x00, 0x00, 0x03, 0xE8 }, "0601");
            // The parser gives one test per entry of the reply; the first is outside its limits,
            // so its text ends with FAIL, and the second is signed and below zero.
            Assert.Equal(2, tests.Count);
            Assert.Equal(-1, tests[0].TestType);
            Assert.EndsWith("FAIL", tests[0].ToString());
            Assert.True(tests[1].TestValue < 0);
            Assert.Equal(1, tests[1].TestType);
        }
    }
}
