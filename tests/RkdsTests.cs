/*
 * Exercises the tire-pressure coding page end to end. Each test opens the page from the coding
 * menu, enters or imports values, saves, re-reads with Update and inspects the last rendered page.
 * Purchased wraps runs that must be allowed to write. The coding-limit test raises the counter to
 * the limit and restores it in finally. Import reads a temporary XML file whose path is passed in
 * the APP_PICK environment variable. Dispose disconnects the reader after every test.
 */
using System;
using System.IO;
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
    [Collection("app")]
    public class RkdsTests : IDisposable
    {
        readonly AppFixture app;
        public RkdsTests(AppFixture app) => this.app = app.Home();
        /// <summary>
        /// Disconnecting after each test lets the next test in the collection open its own
        /// connection.
        /// </summary>
        public void Dispose() => Session.OBDReader.Disconnect();

        // Connected to the adapter stand-in, the RKDS coding opened from the coding menu's TPMS group.
        string OpenRkds(params string[] commands) =>
            app.OpenCoding(new[] { "tap TPMS", "wait 3", "tap codingDB_VagRKDS_Name", "wait 2" }.Concat(commands).Concat(new[] { "back", "back" }).ToArray());

        /// <summary>
        /// Builds a GetParametrizeData response with a fixed diagnostic address. Only the start
        /// address and the comma-separated data bytes vary between tests, which is how the
        /// wrong-address case is produced.
        /// </summary>
        static string Xml(string startAddress, string data) =>
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?><MESSAGE><RESULT><RESPONSE NAME=\"GetParametrizeData\"><DATA>" +
            $"<PARAMETER_DATA DIAGNOSTIC_ADDRESS=\"0x0003\" START_ADDRESS=\"{startAddress}\">{data}</PARAMETER_DATA></DATA></RESPONSE></RESULT></MESSAGE>";

        string Picked(string xml, Func<string> run)
        {
            // A new GUID in the name keeps this run from reusing a file left behind by an earlier
            // one.
            var file = Path.Combine(Path.GetTempPath(), "rkds_" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, xml);
            Environment.SetEnvironmentVariable("APP_PICK", file);
            // finally clears the variable and deletes the file even when the run throws, so a
            // later Import cannot pick up stale data.
            try { return run(); }
            finally { Environment.SetEnvironmentVariable("APP_PICK", null); File.Delete(file); }
        }

        /// <summary>
        /// Splitting on the page marker and keeping the last piece isolates the output of the final
        /// show, which comes after Update has re-read the values.
        /// </summary>
        static string LastPage(string shown) => shown.Split("PAGE VagRKDSPage").Last();

        [Fact]
        public void ChangedValuesAreWrittenAndReadBack()
        {
            // Front is retyped as 1.0 after the save, so finding 2.8 after Update proves the value
            // came back from the unit and not from the entry.
            var shown = Purchased(() => OpenRkds("show", "type Front 2.8", "pick LoadType codingDB_VagRKDS_FullLoad", "type TiresetName WINTER", "tap Save", "wait 2",
                "type Front 1.0", "tap Update", "wait 2", "show"));
            Assert.Contains("Entry TiresetsCount \"", shown.Split("PAGE VagRKDSPage")[1]);
            var read = LastPage(shown);
            Assert.Contains("Entry Front \"2.8\"", read);
            Assert.Contains("Entry TiresetName \"WINTER\"", read);
            Assert.Contains("Picker LoadType \"codingDB_VagRKDS_FullLoad\"", read);
        }

        [Fact]
        public void ImportedDataSetIsWrittenAndReadBack()
        {
            // After the imported set is saved, Rear is overwritten locally. Update then has to
            // bring back the imported figures for these assertions to hold.
            var shown = Purchased(() => Picked(Xml("0x0A11", "0x03,0x02,0x1E,0x20,0x03,0x41,0x4C,0x4C,0x59,0x45,0x41,0x52,0x20"),
                () => OpenRkds("tap Import", "wait 1", "tap Save", "wait 2", "type Rear 1.0", "tap Update", "wait 2", "show")));
            var read = LastPage(shown);
            Assert.Contains("Entry TiresetsCount \"3\"", read);
            Assert.Contains("Entry TiresetName \"ALLYEAR\"", read);
            Assert.Contains("Picker LoadType \"codingDB_VagRKDS_ComfortLoad\"", read);
            Assert.Contains("Entry Front \"3.0\"", read);
            Assert.Contains("Entry Rear \"3.2\"", read);
            Assert.Contains("Switch HasIndividualProfile \"on\"", read);
        }

        [Fact]
        public void ImportOfAnotherAddressChangesNothing()
        {
            var shown = Picked(Xml("0x0A10", "0x10,0x02,0x1E,0x20,0x03,0x41,0x4C,0x4C,0x59,0x45,0x41,0x52,0x20"),
                () => OpenRkds("show", "tap Import", "wait 1", "show"));
            var pages = shown.Split("PAGE VagRKDSPage");
            // pages[1] is the output before Import and pages[2] the output after it. The
            // empty-data label and the unchanged TiresetName line show that the set with a
            // different start address was not applied.
            Assert.Contains("Label \"InitialDataEmpty\"", pages[2]);
            Assert.DoesNotContain("Entry TiresetsCount \"16\"", pages[2]);
            Assert.Equal(pages[1].Split('\n').First(l => l.Contains("TiresetName")), pages[2].Split('\n').First(l => l.Contains("TiresetName")));
        }

        [Fact]
        public void TireSetNameIsCutToTheDataSetsLength()
        {
            var shown = Purchased(() => OpenRkds("type TiresetName VERYLONGNAME", "tap Save", "wait 2", "tap Update", "wait 2", "show"));
            // Twelve typed characters read back as eight, so the written name is cut to the length
            // the data set holds.
            Assert.Contains("Entry TiresetName \"VERYLONG\"", LastPage(shown));
        }

        [Fact]
        public void FreeVersionOverItsCodingLimitWritesNothing()
        {
            var counter = SharedSettings.Current.CodingsCounter;
            // At the limit the free version refuses to save. finally restores the saved count so
            // other tests keep their allowance.
            SharedSettings.Current.CodingsCounter = SharedSettings.CODING_LIMIT;
            string shown;
            try { shown = OpenRkds("type Rear 9.9", "tap Save", "wait 2", "show", "tap Update", "wait 2", "show"); }
            finally { SharedSettings.Current.CodingsCounter = counter; }
            var pages = shown.Split("PAGE VagRKDSPage");
            Assert.Contains("Label \"CODING_LIMIT\"", pages[1]);
            Assert.DoesNotContain("Entry Rear \"9.9\"", pages[2]);
        }
    }
}
