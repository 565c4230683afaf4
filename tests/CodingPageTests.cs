/*
 * Drives the coding pages through app.OpenCoding scripts of taps, typed entries and waits, then
 * checks the text each "show" step prints for the page on screen. Some tests also read unit 714
 * through Session.OBDReader or look in the dump folder. xUnit makes a new instance for each test,
 * so every test starts from app.Home() and ends with Disconnect. All tests of the "app" collection
 * share one fixture and run one after another, so a test that changes a unit's coding, an
 * environment variable or a setting puts it back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using CaltaZo;
using CaltaZo.Coding;
using CaltaZo.Coding.DataSetDumper;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xamarin.Forms;
using Xunit;
using static Tests.AppFixture;

namespace Tests
{
    [Collection("app")]
    public class CodingPageTests : IDisposable
    {
        readonly AppFixture app;
        public CodingPageTests(AppFixture app) => this.app = app.Home();
        public void Dispose() => Session.OBDReader.Disconnect();

        [Fact]
        public void HexCodingIsWrittenAndReadBack()
        {
            var shown = Purchased(() => app.OpenCoding("tap Dashboard", "wait 3", "show", "tap HexCoding", "wait 2", "show", "type HexEntry 5678", "tap Update", "wait 2", "back", "show", "back"));
            // The stored value 1234 is shown in hex and as 16 binary digits, four per hex digit: 1
            // = 0001, 2 = 0010, 3 = 0011, 4 = 0100.
            Assert.Contains("Entry HexEntry \"1234\"", shown);
            Assert.Contains("Entry BinEntry \"0001001000110100\"", shown);
            // After 5678 is written and the page is left, the Dashboard row shows the value read
            // back in decimal: 0x5678 = 5·4096 + 6·256 + 7·16 + 8 = 22136.
            Assert.Contains("Row \"HexCoding / 22136 \"", shown);
        }

        [Fact]
        public void ColourCodingShowsItsDigitsAndIsWrittenAndReadBack()
        {
            var shown = Purchased(() => app.OpenCoding("tap InteriorLights", "wait 3", "tap ColorCoding", "wait 2", "show", "type colorHexEntry 81", "show", "type resultEntry 81", "tap Update", "wait 2", "back", "show",
                "tap ColorCoding", "wait 2", "show", "back", "back"));
            // Splitting on the page marker gives the text before the first show in pages[0] and
            // the page as opened in pages[1]. pages[2] holds the page after 81 is typed, followed
            // by the Dashboard show that has no marker. pages[3] holds the page reopened after the
            // write.
            var pages = shown.Split("PAGE CodingWithColorSelectionPage");
            // 0x40 = 01000000: position 1 takes digit 0, position 2 digit 1
            Assert.Contains("Row \"1: 0 / True\"", pages[1]);
            Assert.Contains("Row \"2: 1 / True\"", pages[1]);
            // The written 0x81 appears in the Dashboard row in decimal: 8·16 + 1 = 129.
            Assert.Contains("Row \"ColorCoding / 129 \"", shown);
            // 0x81 = 10000001: shown once typed in the hex entry, and read back once written
            foreach (var page in pages.Skip(2))
            {
                Assert.Contains("Row \"1: 1 / True\"", page);
                Assert.Contains("Row \"2: 0 / True\"", page);
            }
        }

        [Fact]
        public void TPMSWheelIsWrittenAndReadBack()
        {
            var shown = Purchased(() => app.OpenCoding("tap TPMS", "wait 3", "tap TPMS4Wheels", "wait 2", "show", "type RearLeft 2A", "tap Save", "wait 2", "tap Read", "wait 2", "show", "back", "back"));
            Assert.Contains("Entry FrontLeft \"24\"", shown);
            Assert.Contains("Entry RearLeft \"2A\"", shown);
            // The label reads the four wheel bytes as one big-endian number, 0x24242A26 =
            // 606349862, with the typed 2A as its third byte.
            Assert.Contains("Label \"606349862 \"", shown); // 24 24 2A 26
        }

        [Fact]
        public void A5CustomizationPageNamesTheUnitItsCodingIsAt()
        {
            var shown = app.OpenCoding("tap Dashboard", "wait 3", "tap A5Customization", "wait 2", "show", "back", "back");
            Assert.Contains("PAGE CodingA5CustomizationPage \"EF - KOMBI\"", shown);
            Assert.Contains("RadioButton tab0SelectMethod \"SelectMethod\" (checked)", shown);
        }

        // A typed value that is no hex is refused; the next is written, read back, and the unit takes its reset.
        [Fact]
        public void LongCodingIsWrittenAndReadBackAndTheUnitReset()
        {
            // The two values differ only in their last hex digit. The finally block writes stock
            // back, so later tests find the unit as before.
            const string stock = "250B0100040000000002001000000000", changed = "250B0100040000000002001000000001";
            try
            {
                // 12XYZ raises the "Not hex" alert, and "answer Close" dismisses it before the
                // valid value is typed.
                var shown = Purchased(() => app.OpenCoding("tap LongCoding", "wait 3", "tap LongCoding", "wait 2", "show", "type FullHexEditor 12XYZ", "answer Close", "type FullHexEditor " + changed, "tap Update", "wait 2",
                    "tap ResetSoft", "wait 1", "show", "back", "back"));
                Assert.Contains("PAGE LongCodingPage", shown);
                Assert.Contains("Byte 15", shown);
                Assert.Contains("ALERT Error: Not hex", shown);
                Assert.DoesNotContain("coding_ECUReset", shown);
                // Identifier 0600 is read straight from unit 714. Skip(3) drops the reply's
                // service byte and the two identifier bytes. BitConverter prints the rest with
                // dashes, which are removed so the result compares with the 32 typed hex digits.
                Assert.Equal(changed, BitConverter.ToString(Session.OBDReader.RequestAsync("714", "220600").Result.Data.Skip(3).ToArray()).Replace("-", ""));
            }
            finally { Session.OBDReader.RequestAsync("714", "2E0600" + stock).Wait(); }
        }

        [Fact]
        public void DataSetIsDumpedToAFileAndImported()
        {
            var shown = app.OpenCoding("tap DatasetDump", "wait 3", "tap DataSetDump", "wait 2", "pick UnitPicker 714", "wait 3", "show", "type UIStateDescription stock", "tap Export", "wait 1");
            // The newest 714 dump by write time is taken, because earlier runs can leave older
            // files in the folder.
            var file = Directory.GetFiles(DataSetDumperMgr.DumpFolder, "714_*.json").OrderBy(File.GetLastWriteTime).Last();
            var dump = File.ReadAllText(file);
            Assert.Contains("TOAST " + file, shown);
            Assert.Contains("\"Description\": \"stock\"", dump);
            // The exported hex of 0600 is the stock value that the long-coding test restores.
            Assert.Contains("\"Hex\": \"250B0100040000000002001000000000\"", dump);
            Assert.Contains("2203: ", shown);

            // the file read back shows its values, with the brakes' data set shown before
            app.Run("pick UnitPicker 713", "wait 3");
            // APP_PICK holds the dump's path while Import runs and is cleared in finally, so no
            // later pick gets it.
            Environment.SetEnvironmentVariable("APP_PICK", file);
            try { shown = app.Run("tap Import", "wait 1", "show", "back", "back"); }
            finally { Environment.SetEnvironmentVariable("APP_PICK", null); }
            // The list now shows the imported 714 values, 2203 included, although unit 713's own
            // dump leaves 2203 out.
            Assert.Contains("[0600: 250B0100040000000002001000000000 | 2203: ", shown);
        }

        [Fact]
        public void DataSetDumpLeavesOutAddressesTheUnitRefuses()
        {
            var shown = app.OpenCoding("tap DatasetDump", "wait 3", "tap DataSetDump", "wait 2", "pick UnitPicker 713", "wait 3", "show", "back", "back");
            // Unit 713's set starts at 0600, ends with 0413 and the closing bracket, and has no
            // 2203 entry.
            Assert.Contains("[0600: 003B6A00280248140", shown);
            Assert.Contains("0413: 01]", shown);
            Assert.DoesNotContain("2203: ", shown);
        }

        [Fact]
        public void NothingIsExportedBeforeAUnitIsRead()
        {
            // The files are counted before and after the export. A folder that does not exist yet
            // counts as zero files.
            var before = Directory.Exists(DataSetDumperMgr.DumpFolder) ? Directory.GetFiles(DataSetDumperMgr.DumpFolder).Length : 0;
            var shown = app.OpenCoding("tap DatasetDump", "wait 3", "tap DataSetDump", "wait 2", "tap Export", "wait 1", "back", "back");
            Assert.Contains("TOAST InitialDataEmpty", shown);
            Assert.Equal(before, Directory.Exists(DataSetDumperMgr.DumpFolder) ? Directory.GetFiles(DataSetDumperMgr.DumpFolder).Length : 0);
        }

        [Fact]
        public void HexWriteStopsAtTheFreeLimit()
        {
            // The counter is saved, set to the limit and restored in finally, because
            // SharedSettings.Current is shared with the other tests.
            var counter = SharedSettings.Current.CodingsCounter;
            SharedSettings.Current.CodingsCounter = SharedSettings.CODING_LIMIT;
            string shown;
            try { shown = app.OpenCoding("tap Dashboard", "wait 3", "tap HexCoding", "wait 2", "type HexEntry 0BAD", "tap Update", "wait 2", "back", "show", "tap Dashboard", "wait 3", "show", "back"); }
            finally { SharedSettings.Current.CodingsCounter = counter; }
            // At the limit the row shows CODING_LIMIT instead of a value, and 0BAD (11·256 + 173 =
            // 2989) never appears, so nothing was written.
            Assert.Contains("Row \"HexCoding / CODING_LIMIT\"", shown);
            Assert.DoesNotContain("HexCoding / 2989 ", shown);
        }
    }
}
