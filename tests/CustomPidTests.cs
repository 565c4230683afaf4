using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo;
using CaltaZo.AppDataHolder;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ProfilesV2;
using CaltaZo.Settings;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class CustomPidTests
    {
        readonly AppFixture app;
        public CustomPidTests(AppFixture app)
        {
            this.app = app.Home();
            // another test leaves the last custom PID id in the negative range; new ids go on after the stored ones
            if (SharedSettings.Current.CustomPidLastId < 256)
                SharedSettings.Current.CustomPidLastId = Math.Max(300, Prefs.GetCustomPIDs().Select(p => p.PIDId).DefaultIfEmpty(0).Max());
        }

        string OpenList() => app.Run("wait 1", "tap Settings", "tap CustomPIDs", "wait 1", "show");

        static void Connect()
        {
            if (Session.OBDReader.CurrentStatus == OBDDataReaderStatus.Disconnected)
                Assert.NotEqual(OBDDataReaderStatus.Disconnected, Session.OBDReader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter).Result);
        }

        /// <summary>Settings > CustomPIDs: New makes a PID in the editor, a tapped row opens it for Edit; the list and the stored file show it.</summary>
        [Fact]
        public void CustomPidIsCreatedEditedAndListed()
        {
            OpenList();
            app.Run("tap New", "wait 1", "type entName Manifold", "type entRequest 2211A0", "type entFormula A-100", "type entUnits kPa", "tap CustomPidEditor_tbOK_Text", "wait 1");
            app.Run("back", "tap CustomPIDs", "wait 1", "tap Manifold", "tap Edit", "wait 1", "type entFormula A*2-100", "tap CustomPidEditor_tbOK_Text", "wait 1");
            app.Home();
            var shown = OpenList();
            Assert.Contains("Manifold", shown);
            Assert.Contains("A*2-100", shown);
            var pid = Prefs.GetCustomPIDs().Single(p => p.OriginalName == "Manifold");
            Assert.True(pid.PIDId > 255);
            Assert.Contains("A*2-100", File.ReadAllText(Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, Prefs.key_pids)));
            Assert.Same(pid, Profiles.Current.CustomPIDs[pid.PIDId]);
            // Its row's visibility switch is stored.
            Assert.Contains("Switch swVisible \"on\"", app.Run("tap Manifold", "show"));
            app.Run("toggle swVisible", "wait 1");
            Assert.False(Prefs.GetCustomPIDs().Single(p => p.OriginalName == "Manifold").IsVisible);
        }

        /// <summary>The editor refuses a formula it cannot read and keeps nothing.</summary>
        [Fact]
        public void EditorRefusesAFormulaItCannotRead()
        {
            OpenList();
            var shown = app.Run("tap New", "wait 1", "type entName Broken", "type entRequest 2211A1", "type entFormula (A-40", "tap CustomPidEditor_tbOK_Text", "wait 1");
            Assert.Contains("CustomPidEditor_tbError_Text", shown);
            app.Run("answer OK", "back");
            Assert.DoesNotContain(Prefs.GetCustomPIDs(), p => p.OriginalName == "Broken");
        }

        /// <summary>Import reads the picked CSV: new rows with a name, request and readable formula are added; known names and bad rows are not.</summary>
        [Fact]
        public void ImportAddsTheNewValidRowsOfTheCsv()
        {
            var pids = Prefs.GetCustomPIDs();
            if (!pids.Any(p => p.OriginalName == "Known"))
            {
                pids.Add(new PIDInfo { OriginalName = "Known", RequestString = "2211A2", FormulaInit = "A", PIDId = ++SharedSettings.Current.CustomPidLastId });
                Prefs.SerializeCustomPIDs(pids);
            }
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "name,shortname,request,header,equation,units,min,max\nOil,OilT,2211A3,,A-40,C,-40,210\nKnown,K,2211A2,,A,C,0,1\nBad,B,2211A4,,A+,kPa,0,1\nOil,Again,2211A5,,A,C,0,1\n");
            Environment.SetEnvironmentVariable("APP_PICK", file);
            try
            {
                OpenList();
                Assert.Contains("Imported 1 entries.", app.Run("tap Import", "wait 1"));
                var shown = app.Run("answer OK", "wait 1", "show");
                Assert.Contains("OilT", shown);
                var oil = Prefs.GetCustomPIDs().Single(p => p.OriginalName == "Oil");
                Assert.Equal("2211A3", oil.RequestString);
                Assert.DoesNotContain(Prefs.GetCustomPIDs(), p => p.OriginalName == "Bad");
                Assert.Single(Prefs.GetCustomPIDs(), p => p.OriginalName == "Known");
            }
            finally { Environment.SetEnvironmentVariable("APP_PICK", null); }
        }

        /// <summary>A custom PID with a header joins the reader's PID set and decodes the unit's reply by its formula; the live list reads it at that header.</summary>
        [Fact]
        public async Task CustomPidIsReadFromTheCarByItsFormula()
        {
            Connect();
            var pids = Prefs.GetCustomPIDs();
            var pid = pids.FirstOrDefault(p => p.OriginalName == "Cluster word");
            if (pid == null)
            {
                pids.Add(pid = new PIDInfo { OriginalName = "Cluster word", RequestString = "222203", Header = "714", FormulaInit = "(A*256+B)*2", CustomPID = true, PIDId = ++SharedSettings.Current.CustomPidLastId });
                Prefs.SerializeCustomPIDs(pids);
            }
            Session.OBDReader.FillCustomPIDS();
            Assert.Same(pid, PIDs.CurrentPIDsSet["222203"]);
            var reply = await Session.OBDReader.SendRequestAsync(pid.req);
            pid.Decode(reply.First().Value.Skip(3).ToArray(), TimeSpan.Zero, reply.First().Key);
            Assert.Equal(30, pid.Value);
            pid.Decode(new byte[] { 0x01 }, TimeSpan.Zero, null); // a reply one byte short
            Assert.True(double.IsNaN(pid.Value));
            Assert.Matches("Row \"Cluster word \\| \\d+\"", app.Run("tap LiveDataList", "wait 3", "show"));
        }

        /// <summary>An override made from the override list's profile PIDs replaces the standard PID's decoding once the main page loads the PID set.</summary>
        [Fact]
        public async Task OverrideOfAProfilePidChangesItsDecoding()
        {
            Connect();
            app.Run("wait 1", "tap Settings", "tap PIDOverrides", "wait 1", "tap ProfilePIDs", "wait 1", "tap Engine speed", "wait 1",
                "type entFormula (A*256+B)/40", "tap CustomPidEditor_tbOK_Text", "wait 1");
            try
            {
                Assert.Contains("Engine speed", app.Run("back", "show"));
                // as the main page does when the selected unit changes (GetPidsForEcuSelected)
                Session.OBDReader.InitPIDLists();
                Session.OBDReader.FillCustomPIDS();
                PID.GetAllProtocolPIDS();
                var rpm = (PIDWithFloatValueFormula)PIDs.CurrentPIDsSet["010C"];
                Assert.IsType<PIDInfo>(rpm);
                Assert.Equal(0x0C, rpm.Id);
                var reply = await Session.OBDReader.SendRequestAsync(new OBDRequest("010C"));
                rpm.Decode(reply.First().Value.Skip(2).ToArray(), TimeSpan.Zero, reply.First().Key);
                Assert.InRange(rpm.Value, 70, 90);
            }
            finally
            {
                Prefs.GetCustomPIDs().RemoveAll(p => p.RequestString == "010C");
                Prefs.SerializeCustomPIDs(Prefs.GetCustomPIDs());
                Session.OBDReader.InitPIDLists();
                Session.OBDReader.FillCustomPIDS();
                PID.GetAllProtocolPIDS();
            }
            Assert.IsNotType<PIDInfo>(PIDs.CurrentPIDsSet["010C"]);
        }

        /// <summary>The override list exports the custom PIDs as a CSV file it shares; importing that file brings a removed PID back.</summary>
        [Fact]
        public void OverrideListExportsTheCustomPidsAndImportsThemBack()
        {
            var pids = Prefs.GetCustomPIDs();
            pids.RemoveAll(p => p.OriginalName == "Gear");
            pids.Add(new PIDInfo { OriginalName = "Gear", ShortName = "G", RequestString = "2211B0", Header = "7E1", FormulaInit = "A/2", UnitsStringInit = "", PIDId = ++SharedSettings.Current.CustomPidLastId });
            Prefs.SerializeCustomPIDs(pids);
            var shown = app.Run("wait 1", "tap Settings", "tap PIDOverrides", "wait 1", "tap Export", "wait 1");
            var file = Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "Payload", "Mode_34.csv");
            Assert.Contains("SHARE Mode_34: " + file, shown);
            Assert.Contains("Gear,G,2211B0,7E1,A/2", File.ReadAllText(file));

            pids.RemoveAll(p => p.OriginalName == "Gear");
            Prefs.SerializeCustomPIDs(pids);
            Environment.SetEnvironmentVariable("APP_PICK", file);
            try
            {
                Assert.Contains("Gear", app.Run("tap Import", "wait 1", "show"));
                var gear = Prefs.GetCustomPIDs().Single(p => p.OriginalName == "Gear");
                Assert.Equal("7E1", gear.Header);
                Assert.Equal("A/2", gear.FormulaInit);
            }
            finally { Environment.SetEnvironmentVariable("APP_PICK", null); }
        }

        /// <summary>A picked file that is not a custom PID file is refused with the reading error, and nothing changes.</summary>
        [Fact]
        public void OverrideListRefusesAFileWithoutPidColumns()
        {
            var count = Prefs.GetCustomPIDs().Count;
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "a,b\n1,2\n");
            Environment.SetEnvironmentVariable("APP_PICK", file);
            try
            {
                Assert.Contains("ALERT ErrorPIDFileReadingTitle", app.Run("wait 1", "tap Settings", "tap PIDOverrides", "wait 1", "tap Import", "wait 1"));
                app.Run("answer OK");
                Assert.Equal(count, Prefs.GetCustomPIDs().Count);
            }
            finally { Environment.SetEnvironmentVariable("APP_PICK", null); }
        }

        /// <summary>
        /// The supported-PID test requests the custom PIDs and keeps what answered: a unit's reply decodes, an
        /// unknown identifier gives the error text; a second start while it runs is refused, the run ends once each
        /// request has executed, and a cancelled run blocks no later one.
        /// </summary>
        [Fact]
        public async Task SupportedPidTestRequestsTheCustomPids()
        {
            Connect();
            var pids = Prefs.GetCustomPIDs();
            foreach (var (name, request, header) in new[] { ("Cluster word", "222203", "714"), ("Nothing", "22ABCD", "714") })
                if (!pids.Any(p => p.OriginalName == name))
                    pids.Add(new PIDInfo { OriginalName = name, RequestString = request, Header = header, FormulaInit = "(A*256+B)*2", PIDId = ++SharedSettings.Current.CustomPidLastId });
            Prefs.SerializeCustomPIDs(pids);
            var tester = typeof(PIDInfo).Assembly.GetType("CaltaZo.ProfilesV2.ProfileSupportedPidsTester");
            Task<string> Test(System.Threading.CancellationToken token) => (Task<string>)tester.GetMethod("TestPidsAsync").Invoke(null, new object[] { token, null });
            using (var cancel = new System.Threading.CancellationTokenSource())
            {
                cancel.Cancel();
                await Assert.ThrowsAnyAsync<OperationCanceledException>(() => Test(cancel.Token));
            }
            Assert.False((bool)tester.GetProperty("IsTesting").GetValue(null)); // a cancelled run blocks no later one
            var run = Test(System.Threading.CancellationToken.None);
            Assert.Equal("Already testing", await Test(System.Threading.CancellationToken.None));
            app.Run("wait 3");
            Assert.True(run.IsCompleted); // the run ends once each request has executed
            await run;
            Assert.False((bool)tester.GetProperty("IsTesting").GetValue(null));
            Assert.Equal("30", pids.Single(p => p.OriginalName == "Cluster word").DecodedValue);
            Assert.StartsWith(OBDInfo.ERROR_PREFIX, pids.Single(p => p.OriginalName == "Nothing").DecodedValue);
        }

        /// <summary>Settings > DisabledPIDs lists the profile's disabled PIDs; Enable on a selected one gives it back to the reader.</summary>
        [Fact]
        public void DisabledPidsPageEnablesASelectedPid()
        {
            var savedProfile = Profiles.Current.SelectedProfileV2;
            var profile = new OBDReaderProfileV2();
            profile.PIDs.Add(new PIDWithFloatValueFormula { Id = 0x0D, Name = "Speed", Mode = 1 });
            Profiles.Current.SelectedProfileV2 = profile;
            try
            {
                SharedSettings.Current.DisabledProfilePIDsCollection = "13";
                Assert.Contains(0x0D, SettingsV2.Current.Profile.DisabledPIDs);
                var shown = app.Run("wait 1", "tap Settings", "tap DisabledPIDs", "wait 1", "tap Disabled", "show");
                Assert.Contains("010D Vehicle speed (disabled)", shown);
                Assert.Contains("ALERT alert_disabledpids_result_title_1", app.Run("tap 010D Vehicle speed", "tap Enable", "wait 1"));
                app.Run("answer OK");
                Assert.DoesNotContain(0x0D, SettingsV2.Current.Profile.DisabledPIDs);
                Assert.DoesNotContain("010D Vehicle speed (disabled)", app.Run("show"));
                Assert.DoesNotContain("EXCEPTION", app.Run("tap 01FF", "tap Disable", "wait 1")); // it reselects the rows it read
            }
            finally
            {
                SettingsV2.Current.Profile.DisabledPIDs.Remove(0x0D);
                SharedSettings.Current.DisabledProfilePIDsCollection = null;
                Profiles.Current.SelectedProfileV2 = savedProfile;
            }
        }

        /// <summary>
        /// Settings > CustomCodings exports the profile's custom PID list as a JSON header and hash-marked records to a shared
        /// file; a file in that layout brings entries back, a disabled one still disabled; the exported file imports again,
        /// over the list of that name when told to overwrite; Delete removes every entry.
        /// </summary>
        [Fact]
        public void CustomPidCodingListIsExportedAndImported()
        {
            var pids = CaltaZo.Norvirio.NorvirioVM.CurrentAppProfile.CustomPidList.Pids;
            pids.Clear();
            pids[0] = new CaltaZo.Classes.Custompid(0x714, 0x62, "222203", 0, "", temp3: 0x1234);
            try
            {
                var shown = app.Run("wait 1", "tap Settings", "tap CustomCodings", "wait 1", "tap Export", "wait 1");
                var file = Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "custom_pid_list.Customcoding");
                Assert.Contains("SHARE Custom PiDs list coding: " + file, shown);
                using (var r = new BinaryReader(File.OpenRead(file)))
                {
                    Assert.Equal(0x77u, r.ReadUInt32());
                    r.ReadBytes((int)r.ReadUInt32());
                    Assert.Equal(new uint[] { 9999, 0, 0x1234 ^ 0x215464, 9998 }, Enumerable.Range(0, 4).Select(_ => r.ReadUInt32()).ToArray());
                }

                var import = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".Customcoding");
                using (var w = new BinaryWriter(File.Create(import)))
                {
                    var json = System.Text.Encoding.Unicode.GetBytes("{\"listname\":\"Imported\"}");
                    w.Write(0x77u); w.Write((uint)json.Length); w.Write(json);
                    foreach (var (marker, index, hash, end) in new[] { (9999u, 3u, 0x55u, 9998u), (9997u, 4u, 0x66u, 9996u) })
                    { w.Write(marker); w.Write(index); w.Write(hash ^ 0x215464); w.Write(end); }
                }
                Environment.SetEnvironmentVariable("APP_PICK", import);
                Assert.Contains("menu_confirm_overwrite", app.Run("tap Import", "wait 1"));
                Assert.Contains("ALERT info: alert_custompidsimport_ok: Imported", app.Run("answer button_yes", "wait 1"));
                app.Run("answer OK", "wait 1");
                pids = CaltaZo.Norvirio.NorvirioVM.CurrentAppProfile.CustomPidList.Pids;
                Assert.Equal(0x55u, pids[3].Hash);
                Assert.False(pids[3].Disabled);
                Assert.Equal("29010003", pids[3].Request);
                Assert.True(pids[4].Disabled);
                Assert.Contains("SHARE Custom PiDs list coding", app.Run("tap Export", "wait 1")); // the imported indices, not 0 to Count-1
                Environment.SetEnvironmentVariable("APP_PICK", file);
                Assert.Contains("ALERT info: alert_custompidsimport_ok: Imported", app.Run("tap Import", "wait 1", "answer button_yes", "wait 1"));
                app.Run("answer OK", "wait 1");
                Assert.Equal("Imported", CaltaZo.Norvirio.NorvirioVM.CurrentReadingProfile);
                app.Run("tap Delete", "wait 1");
                Assert.Empty(CaltaZo.Norvirio.NorvirioVM.CurrentAppProfile.CustomPidList.Pids);
            }
            finally
            {
                Environment.SetEnvironmentVariable("APP_PICK", null);
                CaltaZo.Norvirio.NorvirioVM.CurrentAppProfile.CustomPidList.Pids.Clear();
                CaltaZo.Norvirio.NorvirioVM.CurrentReadingProfile = null;
            }
        }

        /// <summary>A PID disabled for the profile is no longer requested; the others still are.</summary>
        [Fact]
        public void DisabledPidIsNoLongerRequested()
        {
            Connect();
            var savedProfile = Profiles.Current.SelectedProfileV2;
            var profile = new OBDReaderProfileV2();
            profile.PIDs.Add(new PIDWithFloatValueFormula { Id = 0x0D, Name = "Speed", Mode = 1 });
            Profiles.Current.SelectedProfileV2 = profile;
            int speed = 0, rpm = 0;
            var speedReq = new OBDRequest("010D") { Repeat = true };
            var rpmReq = new OBDRequest("010C") { Repeat = true };
            speedReq.ResponseDecoded += (r, d, ok, h) => speed++;
            rpmReq.ResponseDecoded += (r, d, ok, h) => rpm++;
            try
            {
                SharedSettings.Current.DisabledProfilePIDsCollection = "13";
                Session.OBDReader.ReplaceQueue(new[] { speedReq, rpmReq });
                app.Run("wait 2");
                Assert.Equal(0, speed);
                Assert.True(rpm > 0);
            }
            finally
            {
                Session.OBDReader.ReplaceQueue(new OBDRequest[0]);
                SettingsV2.Current.Profile.DisabledPIDs.Remove(0x0D);
                SharedSettings.Current.DisabledProfilePIDsCollection = null;
                Profiles.Current.SelectedProfileV2 = savedProfile;
            }
        }
    }
}
