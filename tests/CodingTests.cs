/*
 * Runs coding features end to end through scripted app commands against the unit at header 714:
 * custom codings made in the editor, backup and restore, the 16-byte long coding, a service
 * procedure, text codings, and the refusal and limit toasts on writes. Each script goes through
 * the shared AppFixture, whose Run and OpenCoding calls return the text the app showed, and the
 * tests assert on that text, on stored lists, or on a direct read from the reader. Tests that
 * change SingletonSettings.FreeVersion or SharedSettings.Current.CodingsCounter set them back in
 * finally blocks. Every test starts after the fixture's Home call and ends with Dispose
 * disconnecting the reader.
 */
using System.Linq;
using CaltaZo;
using CaltaZo.Coding;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit runs the tests of one named collection one at a time, so these tests never overlap the
    /// other "app" classes that share the fixture, the reader and the settings.
    /// </summary>
    [Collection("app")]
    public class CodingTests : System.IDisposable
    {
        readonly AppFixture app;
        /// <summary>
        /// xUnit builds a new instance for each test, so Home runs on the fixture before every test
        /// here.
        /// </summary>
        public CodingTests(AppFixture app) => this.app = app.Home();
        /// <summary>
        /// xUnit calls Dispose after each test, so every test in this class leaves
        /// Session.OBDReader disconnected.
        /// </summary>
        public void Dispose() => Session.OBDReader.Disconnect();

        // A custom coding of the cluster (714) with options 0 and 1, made in the custom coding editor.
        void AddCustomCoding(string name, string address)
        {
            // The editor is handed the loaded list of stored codings. The script types the name,
            // header 714 and read address, adds two option rows, then taps element 17 and waits a
            // second.
            var list = new CustomCodingsListViewModel();
            list.Load();
            app.Open(() => new CaltaZo.Settings.CustomCodingEditor(list, null), "type entryName " + name, "type entryRequestHeader 714", "type entryReadAddress " + address,
                "tap AddOption", "tap AddOption", "tap 17", "wait 1");
        }

        /// <summary>
        /// Makes a backup with one option set, switches to another option, restores that backup and
        /// checks the listing. The whole test runs with FreeVersion off, and the finally block sets
        /// it back to true.
        /// </summary>
        [Fact]
        public void BackupIsRestoredToTheCluster()
        {
            SingletonSettings.FreeVersion = false;
            try
            {
                AddCustomCoding("Gauge test", "2203");
                // Sets the option at element 3, updates, then opens Backup; its "show" puts the
                // backup list, with this backup's label, into the returned text.
                var shown = app.OpenCoding("tap Other", "wait 3", "tap Gauge test", "wait 1", "tap 3", "tap Update", "wait 2", "back", "tap Backup", "wait 3", "show", "back");
                // The backup just made is the newest one (other jobs may have made earlier ones).
                var backup = System.Text.RegularExpressions.Regex.Matches(shown, @"#\d{4} 714 \(WVWZZZAUZKW123456\)").Select(m => m.Value).Max();
                // Max over strings returns null when the regex found nothing, so this assert
                // catches a missing backup. Because the number is zero-padded to four digits,
                // string order matches numeric order, for example "#0012" sorts after "#0009".
                Assert.NotNull(backup);
                // Substring(0, 5) keeps "#" and the four digits, for example "#0042", which is the
                // text tapped in the restore list. BtnYes confirms the restore.
                shown += app.Run("tap Gauge test", "wait 1", "tap 2", "tap Update", "wait 2", "show", "back",
                    "tap Backup", "wait 3", "tap BtnRestoreSelected", "wait 1", "show", "tap " + backup.Substring(0, 5), "wait 1", "answer BtnYes", "wait 3", "show", "back", "wait 1", "back", "back");
                // Reopening the Other list shows the values as read back after the restore.
                shown += app.OpenCoding("tap Other", "wait 3", "show", "back");
                Assert.Contains("Label \"0 mes_new\"", shown);
                Assert.Contains("714 2203 = 0001: OK", shown);
                Assert.Contains("Gauge test / 1 mes_new", shown);
            }
            finally { SingletonSettings.FreeVersion = true; }
        }

        // The cluster's 16-byte long coding is listed by its bytes, restored as read, and its backup removed.
        [Fact]
        public void LongCodingBackupHoldsTheBytesReadAndIsRemoved()
        {
            // Thirty-two hex digits, the 16 bytes the test expects to read, restore and read back.
            const string stock = "250B0100040000000002001000000000";
            // Another car's backup in the shared log stays listed there.
            var log = DataContainerCommon.LoadCSVLogsAsync<CodingLogItem>("codingbackups/log.csv").Result;
            // The display name carries a different VIN, so the regex below never takes it for this
            // test's backup.
            log.Add(new CodingLogItem { ID = 900, VIN = "OTHERVIN", ECUName = "714", RequestHeader = "714", Timestamp = System.DateTime.Now, DisplayName = "#0900 714 (OTHERVIN)" });
            // Wait blocks until the log is written, so the app reads it with the extra entry
            // already in place.
            DataContainerCommon.SaveCSVLogsAsync(log, "codingbackups/log.csv").Wait();
            var shown = app.OpenCoding("tap LongCoding", "wait 3", "show", "tap Backup", "wait 3", "show", "back", "back");
            // Takes the newest matching backup label's first five characters. With no match, Max
            // gives null and Substring throws.
            var backup = System.Text.RegularExpressions.Regex.Matches(shown, @"#\d{4} 714 \(WVWZZZAUZKW123456\)").Select(m => m.Value).Max().Substring(0, 5);
            // Restores the chosen backup, then removes the same backup through BtnRemoveSelected.
            // Both run inside AppFixture.Purchased.
            shown += AppFixture.Purchased(() => app.OpenCoding("tap Backup", "wait 3", "tap BtnRestoreSelected", "wait 1", "tap " + backup, "wait 1", "answer BtnYes", "wait 3", "show", "back", "wait 1",
                "tap BtnRemoveSelected", "wait 1", "tap " + backup, "wait 1", "answer BtnYes", "wait 2", "show", "back", "back"));
            Assert.Contains("Row \"LongCoding / " + stock + "\"", shown);
            Assert.Contains("714 0600 = " + stock + ": OK", shown);
            // Reads identifier 0600 directly. Skip(3) drops the UDS positive-response byte 0x62
            // and the two identifier bytes, and BitConverter's "25-0B-..." form loses its hyphens
            // to compare with stock.
            Assert.Equal(stock, System.BitConverter.ToString(Session.OBDReader.RequestAsync("714", "220600").Result.Data.Skip(3).ToArray()).Replace("-", ""));
            // The label also appears earlier, in the restore list, so only the text after the last
            // confirmation, the one for the remove, must lack it.
            Assert.DoesNotContain(backup, shown.Split("ANSWERED BtnYes").Last());
            // The shared log still holds the other car's entry, so the remove deleted only this
            // car's backup.
            Assert.Contains(DataContainerCommon.LoadCSVLogsAsync<CodingLogItem>("codingbackups/log.csv").Result, i => i.VIN == "OTHERVIN");
        }

        /// <summary>Settings > CustomCodings lists the stored codings: New makes one in the editor (options typed in their rows, moved and deleted there), and its row opens it again.</summary>
        [Fact]
        public void CustomCodingsPageMakesAndOpensCodings()
        {
            // The finally block deletes every "Seat heating" coding whatever the outcome, so a
            // rerun finds no leftover from this test.
            try
            {
                // Three option rows are added and filled by element and child index. "15 > Up"
                // moves the second row above the first, and "16 > DelOption" deletes the third,
                // which yields the stored order Off 0, then On 2.
                var shown = app.Run("wait 1", "tap Settings", "tap CustomCodings", "wait 1", "tap New", "wait 1", "type entryName Seat heating", "type entryRequestHeader 714",
                    "type entryReadAddress 22E7", "tap AddOption", "tap AddOption", "tap AddOption", "type 14 > 1 On", "type 14 > 2 2", "type 15 > 1 Off", "type 15 > 2 0",
                    "tap 15 > Up", "tap 16 > DelOption", "tap 17", "wait 1", "show", "tap Seat heating", "wait 1", "show");
                Assert.Contains("Row \"Seat heating\"", shown);
                Assert.Contains("Entry entryReadAddress \"22E7\"", shown);
                var stored = new CustomCodingsListViewModel();
                stored.Load();
                Assert.Contains(stored, c => c.Name == "Seat heating" && c.RequestHeader == "714");
                Assert.Equal(new[] { "Off 0", "On 2" }, stored.First(c => c.Name == "Seat heating").Options.Select(o => o.Name + " " + o.Value));
            }
            finally
            {
                var list = new CustomCodingsListViewModel();
                list.Load();
                // ToList copies the matches first, so removing from the list does not change the
                // sequence being enumerated.
                foreach (var c in list.Where(c => c.Name == "Seat heating").ToList()) list.Remove(c);
                list.Save();
            }
        }

        /// <summary>The editor's translations: the coding's rows and each option's follow Add and Del, can be typed into, and are stored.</summary>
        [Fact]
        public void CustomCodingEditorShowsAndStoresTheTranslations()
        {
            try
            {
                // Adds a coding translation and deletes one, then adds two options and does the
                // same on the second option's translations before saving with element 17 and
                // reopening "Lamp".
                var shown = app.Run("wait 1", "tap Settings", "tap CustomCodings", "wait 1", "tap New", "wait 1", "type entryName Lamp", "tap AddTranslation", "type 13 Deutsch", "type 14 Lampe",
                    "tap 12", "tap DelTranslation", "tap AddOption", "tap AddOption", "tap 15 > AddOptionTranslation", "type 15 > 9 Deutsch", "type 15 > 10 Ein", "tap 15 > 8",
                    "tap 15 > DelOptionTranslation", "tap 17", "wait 1", "tap Lamp", "wait 1", "show");
                Assert.DoesNotContain("ERROR", shown);
                // Removing "\r" makes the expected multi-line text match whatever line endings the
                // app's output uses.
                Assert.Contains("9 Entry \"Deutsch\"\n10 Entry \"Lampe\"\n11 Button \"DelTranslation\"\n12 Button \"AddTranslation\"", shown.Replace("\r", ""));
                Assert.Contains("Row \"mes_new | 1 | Up | Down | DelOption | Deutsch | Ein | DelOptionTranslation | AddOptionTranslation\"", shown);
                var stored = new CustomCodingsListViewModel();
                stored.Load();
                var lamp = stored.First(c => c.Name == "Lamp");
                Assert.Equal("Deutsch Lampe", string.Join(",", lamp.Translations.Select(t => t.LangName + " " + t.LangValue)));
                // Each option's translations are joined with commas. The first option keeps
                // "English" with an empty value, and the second keeps only "Deutsch Ein".
                Assert.Equal(new[] { "English ", "Deutsch Ein" }, lamp.Options.Select(o => string.Join(",", o.Translations.Select(t => t.LangName + " " + t.LangValue))));
            }
            finally
            {
                var list = new CustomCodingsListViewModel();
                list.Load();
                foreach (var c in list.Where(c => c.Name == "Lamp").ToList()) list.Remove(c);
                list.Save();
            }
        }

        [Fact]
        public void ServiceProcedureRunsItsStepsOnTheEngine()
        {
            var shown = app.OpenCoding("show", "tap ServiceProcedures", "wait 2", "show", "tap DPFServiceRegenerationWhileDriving", "wait 1", "tap Start", "wait 2", "show", "tap Status", "wait 2", "show");
            // 0x71 is the UDS positive response to RoutineControl (0x31 + 0x40), followed by
            // subfunction 01, start.
            Assert.Contains("Start: 71 01 F0 0B", shown);
        }
    
        [Fact]
        public void CustomOptionCodingIsListedAndChangedOnTheCluster()
        {
            AddCustomCoding("Needle sweep", "22E6");
            var shown = app.OpenCoding("tap Other", "wait 3", "show", "tap Needle sweep", "wait 1", "tap 2", "tap Update", "wait 2", "show", "tap 3", "tap Update", "wait 2", "show", "back", "back");
            shown += app.OpenCoding("tap Other", "wait 3", "show", "back");
            Assert.Contains("Label \"0 mes_new\"", shown);
            // Two writes are made in a row. The toast must appear at least once in the combined
            // output.
            Assert.Contains("TOAST State saved", shown);
            Assert.Contains("Needle sweep / 1 mes_new", shown);
        }

        [Fact]
        public void WritesShowTheCarsRefusalAndStopAtTheFreeLimit()
        {
            AddCustomCoding("Part number", "F187");
            var refused = app.OpenCoding("tap Other", "wait 3", "tap Part number", "wait 1", "tap 2", "tap Update", "wait 2", "back", "back");
            // A UDS negative response (7F) to WriteDataByIdentifier (2E) with code 31, shown to
            // the user as a toast.
            Assert.Contains("TOAST 7F 2E 31", refused);
            var counter = SharedSettings.Current.CodingsCounter;
            // Puts the counter at CODING_LIMIT, so the next write must stop with the limit toast.
            // The saved value is put back in finally.
            SharedSettings.Current.CodingsCounter = SharedSettings.CODING_LIMIT;
            try
            {
                AddCustomCoding("Limit test", "22E6");
                var limited = app.OpenCoding("tap Other", "wait 3", "tap Limit test", "wait 1", "tap 3", "tap Update", "wait 2", "show", "back", "back");
                Assert.Contains("TOAST CODING_LIMIT", limited);
            }
            finally { SharedSettings.Current.CodingsCounter = counter; }
        }
    
        [Fact]
        public void TextCodingIsWrittenAndReadBack()
        {
            var list = new CustomCodingsListViewModel();
            list.Load();
            // Saved before the app opens the Other list, so the list includes this text-type
            // coding.
            list.Add(new CustomizableCodingTemplate { Name = "Greeting", RequestHeader = "714", Address = "2405", ValueType = AdaptationValueTypes.InputTextType });
            list.Save();
            SingletonSettings.FreeVersion = false;
            string shown;
            try { shown = app.OpenCoding("tap Other", "wait 3", "tap Greeting", "wait 1", "show", "type TextBindedEditor HELLO", "tap Update", "wait 2", "back", "tap Greeting", "wait 1", "show", "back", "back"); }
            finally { SingletonSettings.FreeVersion = true; }
            // "MY CAR" is the text read before the write and "HELLO" the text read back after it.
            // Both appear because the script shows the editor twice.
            Assert.Contains("Editor TextBindedEditor \"MY CAR\"", shown);
            Assert.Contains("Editor TextBindedEditor \"HELLO\"", shown);
        }
    }
}
