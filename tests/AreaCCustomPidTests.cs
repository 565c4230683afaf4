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
    public class AreaCCustomPidTests
    {
        readonly AppFixture app;
        public AreaCCustomPidTests(AppFixture app) => this.app = app.Home();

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
            app.Run("tap New", "wait 1", "type entName Manifold", "type entRequest 010B", "type entFormula A-100", "type entUnits kPa", "tap CustomPidEditor_tbOK_Text", "wait 1");
            app.Run("back", "tap CustomPIDs", "wait 1", "tap Manifold", "tap Edit", "wait 1", "type entFormula A*2-100", "tap CustomPidEditor_tbOK_Text", "wait 1");
            app.Home();
            var shown = OpenList();
            Assert.Contains("Manifold", shown);
            Assert.Contains("A*2-100", shown);
            var pid = Prefs.GetCustomPIDs().Single(p => p.OriginalName == "Manifold");
            Assert.True(pid.PIDId > 255);
            Assert.Contains("A*2-100", File.ReadAllText(Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, Prefs.key_pids)));
            Assert.Same(pid, Profiles.Current.CustomPIDs[pid.PIDId]);
        }

        /// <summary>The editor refuses a formula it cannot read and keeps nothing.</summary>
        [Fact]
        public void EditorRefusesAFormulaItCannotRead()
        {
            OpenList();
            var shown = app.Run("tap New", "wait 1", "type entName Broken", "type entRequest 0105", "type entFormula (A-40", "tap CustomPidEditor_tbOK_Text", "wait 1");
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
                pids.Add(new PIDInfo { OriginalName = "Known", RequestString = "0105", FormulaInit = "A", PIDId = ++SharedSettings.Current.CustomPidLastId });
                Prefs.SerializeCustomPIDs(pids);
            }
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "name,shortname,request,header,equation,units,min,max\nOil,OilT,015C,,A-40,C,-40,210\nKnown,K,0105,,A,C,0,1\nBad,B,0133,,A+,kPa,0,1\nOil,Again,0105,,A,C,0,1\n");
            Environment.SetEnvironmentVariable("APP_PICK", file);
            try
            {
                OpenList();
                Assert.Contains("Imported 1 entries.", app.Run("tap Import", "wait 1"));
                var shown = app.Run("answer OK", "wait 1", "show");
                Assert.Contains("OilT", shown);
                var oil = Prefs.GetCustomPIDs().Single(p => p.OriginalName == "Oil");
                Assert.Equal("015C", oil.RequestString);
                Assert.DoesNotContain(Prefs.GetCustomPIDs(), p => p.OriginalName == "Bad");
                Assert.Single(Prefs.GetCustomPIDs(), p => p.OriginalName == "Known");
            }
            finally { Environment.SetEnvironmentVariable("APP_PICK", null); }
        }

        /// <summary>A custom PID with a header joins the reader's PID set and decodes the unit's reply by its formula.</summary>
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
