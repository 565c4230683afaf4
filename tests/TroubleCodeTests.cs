using CaltaZo;
using CaltaZo.Settings;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class TroubleCodeTests
    {
        readonly AppFixture app;
        public TroubleCodeTests(AppFixture app) => this.app = app.Home();

        /// <summary>Connects the reader to the adapter stand-in once.</summary>
        internal static void Connect(AppFixture app)
        {
            if (Session.OBDReader.CurrentStatus == CaltaZo.OBD2.OBDDataReaderStatus.Disconnected)
                Session.OBDReader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter).Wait();
            app.Run("wait 1");
        }

        /// <summary>Opens a page from the main menu as its button does (the menu enables its car buttons in the Connected state only, which the data recorder's polling leaves at once).</summary>
        internal static string Open(AppFixture app, System.Func<Xamarin.Forms.Page> page)
        {
            HostPlatform.Run(() => CaltaZo.SimpleMainPage.Instance.Navigation.PushAsync(page()));
            return app.Run("wait 1", "show");
        }

        /// <summary>Back to the main menu.</summary>
        internal static void BackToMenu(AppFixture app)
        {
            for (int i = 0; i < 6 && !(HostPlatform.Chain()[^1] is CaltaZo.SimpleMainPage); i++)
                app.Run("back");
        }

        /// <summary>Gives the adapter stand-in's car its codes back (from car.json) for the other tests.</summary>
        static void RestoreCar()
        {
            var car = typeof(Elm327.Elm327Server).Assembly.GetType("Elm327.Car");
            var flags = System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            var fresh = car.GetMethod("Load", flags).Invoke(null, new object[] { System.Environment.GetEnvironmentVariable("ELM_CAR") ?? System.IO.Path.Combine(System.AppContext.BaseDirectory, "Elm327", "car.json") });
            var ecus = (System.Collections.IList)car.GetField("Ecus").GetValue(car.GetField("Instance", flags).GetValue(null));
            ecus.Clear();
            foreach (var e in (System.Collections.IList)car.GetField("Ecus").GetValue(fresh))
                ecus.Add(e);
        }

        /// <summary>The car's codes are read on the DTC page, its freeze frame shown, then the wizard reads and clears the codes; the DTC page then finds none.</summary>
        [Fact]
        public void TroubleCodesAreReadDecodedAndCleared()
        {
            Connect(app);
            try
            {
                Open(app, () => new CaltaZo.DTCv2.DTCv2Page());
                var shown = app.Run("tap Read", "wait 3", "show", "tap OBD 7E8", "show");
                Assert.Contains("DTC found: 3", shown);
                Assert.Contains("P0301 Confirmed Cylinder 1 Misfire Detected", shown);
                Assert.Contains("P0420 Pending Catalyst System Efficiency Below Threshold (Bank 1)", shown);
                app.Run("tap Old style");
                Assert.False(GlobalSettings.Instance.Settings.IsNewStyleDTC);
                BackToMenu(app);

                Open(app, () => new CaltaZo.FreezeFramePage());
                shown = app.Run("wait 3", "show", "tap Next", "show");
                Assert.Contains("DTC: P0301", shown.Split("TAPPED Button \"Next\"")[1]); // Next on the last frame keeps it
                Assert.DoesNotContain("EXCEPTION", shown);
                BackToMenu(app);

                GlobalSettings.Instance.Settings.VehicleInEdit.Brand = null;
                Open(app, () => new CaltaZo.DTC.DTCWizardStartPage());
                shown = app.Run("tap Read DTC", "answer Ok", "tap Brand", "tap Toyota");
                Assert.Contains("Brand was not selected", shown);
                // the car has no Toyota ABS unit (7B0)
                GlobalSettings.Instance.Settings.VehicleInEdit.GetAllECUModels().Find(u => u.Name == "ABS").IsEcuSelected = "0";
                shown = app.Run("tap Read DTC", "tap Start", "wait 3", "show");
                Assert.Contains("4/4 OK: read DTCs", shown);
                Assert.Contains("P0171 Confirmed System Too Lean (Bank 1)", shown);
                shown = app.Run("tap Clear", "wait 3", "show");
                Assert.Contains("4/4 OK: clear DTCs", shown);
                BackToMenu(app);

                Open(app, () => new CaltaZo.DTCv2.DTCv2Page());
                shown = app.Run("tap Read", "wait 3", "show");
                Assert.Contains("DTC found: 0", shown);
            }
            finally
            {
                BackToMenu(app);
                GlobalSettings.Instance.Settings.IsNewStyleDTC = true;
                RestoreCar();
            }
        }
    
        /// <summary>UDS units (ISO 14229 service 19): the brake unit's pending code and the cluster's stored code, described by the VAG containers.</summary>
        [Fact]
        public void UdsUnitsCodesAreDecodedAndDescribed()
        {
            Connect(app);
            var storage = new CaltaZo.DTC.UniqueDTCStorage(new[] { new CaltaZo.OBD2.OBDRequest("19020C") { ECUHeader = "713" }, new CaltaZo.OBD2.OBDRequest("1902FF") { ECUHeader = "714" } });
            var done = new System.Threading.ManualResetEventSlim();
            storage.Finished += done.Set;
            storage.ReadAllDTCs(new System.Progress<string>());
            Assert.True(done.Wait(10000));
            storage.Combine();
            Assert.Contains(storage.UniqueDTCs, d => d.Code == "C10A000" && d.Type == CaltaZo.DTC.DTC_Type.Pending && d.ECU == "77D");
            Assert.Contains(storage.UniqueDTCs, d => d.ToString() == "U012100 Confirmed Lost Communication With Anti-Lock Brake System (ABS) Control Module");
            Assert.Contains(storage.UniqueDTCs, d => d.Code == "B116E29" && d.Description == "");
        }
    }
}
