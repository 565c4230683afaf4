using System.Linq;
using CaltaZo.Settings;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class EcuUnitsTests
    {
        readonly AppFixture app;
        public EcuUnitsTests(AppFixture app) => this.app = app.Home();

        /// <summary>The brand VAG, picked on the trouble-code wizard, gives the DTC page the VAG units; their UDS codes are read and shown per unit.</summary>
        [Fact]
        public void VagUnitsReadTheirCodesOnTheDtcPage()
        {
            TroubleCodeTests.Connect(app);
            try
            {
                TroubleCodeTests.Open(app, () => new CaltaZo.DTC.DTCWizardStartPage());
                app.Run("tap Brand", "tap VAG");
                Assert.Equal("VAG", GlobalSettings.Instance.Settings.VehicleInEdit.Brand);
                TroubleCodeTests.BackToMenu(app);

                TroubleCodeTests.Open(app, () => new CaltaZo.DTCv2.DTCv2Page());
                var shown = app.Run("tap Read", "wait 4", "show");
                // 3 of the engine (OBD), 2 of the cluster, 1 of the brakes
                Assert.Contains("DTC found: 6", shown);
                shown = app.Run("tap Cluster (KOMBI)", "show");
                Assert.Contains("U012100 Confirmed Lost Communication With Anti-Lock Brake System (ABS) Control Module", shown);
                Assert.Contains("B116E29 Confirmed", shown);
                shown = app.Run("tap Brakes", "show");
                Assert.Contains("C10A000 Pending", shown);
                Assert.DoesNotContain("U012100", shown);
            }
            finally
            {
                TroubleCodeTests.BackToMenu(app);
                GlobalSettings.Instance.Settings.VehicleInEdit.Brand = null;
            }
        }

        /// <summary>VAG units that share an address with another unit (an OBD unit found on connecting, or an earlier VAG entry) are listed once.</summary>
        [Fact]
        public void VagUnitsOnAnAddressAlreadyListedAreLeftOut()
        {
            TroubleCodeTests.Connect(app);
            var vehicle = new Vehicle { Brand = "VAG" };
            var names = vehicle.GetAllECUModels().Select(u => u.Name).ToList();
            Assert.Contains("OBD 7E8", names);
            Assert.DoesNotContain("Engine", names);             // 07E0: the OBD unit 7E8
            Assert.Contains("Cluster (KOMBI)", names);
            Assert.DoesNotContain("Steering wheel electronics", names); // 0714 again
            Assert.Contains("Airbag", names);
            Assert.DoesNotContain("Convenience electronics.(DWA)", names); // 0746 again
            // a UDS unit reads with service 19 at its address sent as AT SH ("0713" as "713")
            var brakes = vehicle.GetAllECUModels().Single(u => u.Name == "Brakes").GetDTCReadRequests(CaltaZo.DTC.DTCContentType.Default).Single();
            Assert.Equal(("19020C", "713"), (brakes.Cmd, brakes.ECUHeader));
        }

        /// <summary>A unit with its own commands (Yamaha) opens its session and reads with them instead of the standard services, and clears with its own clear.</summary>
        [Fact]
        public void UnitsOwnCommandsReplaceTheStandardServices()
        {
            var unit = new Vehicle { Brand = "Yamaha" }.GetAllECUModels().Single(u => u.Name == "Traction Control");
            var read = unit.GetDTCReadRequests(CaltaZo.DTC.DTCContentType.Extended);
            Assert.Equal(new[] { "1003", "18FF00FF" }, read.Select(r => r.Cmd));
            Assert.All(read, r => Assert.Equal("7DF", r.ECUHeader));
            var clear = unit.GetDTCClearRequests().Single();
            Assert.IsType<CaltaZo.OBD2.DataLessOBDRequest>(clear);
            Assert.Equal("14FFAAFF", clear.Cmd);

            // Read on the DTC page, the units' replies (58 ...) give their codes.
            TroubleCodeTests.Connect(app);
            try
            {
                TroubleCodeTests.Open(app, () => new CaltaZo.DTC.DTCWizardStartPage());
                app.Run("tap Brand", "tap Yamaha");
                TroubleCodeTests.BackToMenu(app);
                TroubleCodeTests.Open(app, () => new CaltaZo.DTCv2.DTCv2Page());
                var shown = app.Run("tap Read", "wait 4", "show", "tap Traction Control", "show");
                Assert.DoesNotContain("DTC found: 0", shown);
                Assert.Contains("P0301", shown);
            }
            finally
            {
                TroubleCodeTests.BackToMenu(app);
                GlobalSettings.Instance.Settings.VehicleInEdit.Brand = null;
            }
        }
    }
}
