using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CaltaZo;
using CaltaZo.DTC;
using CaltaZo.OBD2;
using CaltaZo.OBD2.Datastructures;
using CaltaZo.OBD2.PIDS;
using CaltaZo.OBD2.PIDS.CalculatedPIDs;
using CaltaZo.Settings;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class BrandUnitsTests
    {
        readonly AppFixture app;
        public BrandUnitsTests(AppFixture app) => this.app = app.Home();

        const BindingFlags Any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Adds a unit to the adapter stand-in's car; returns it to be removed again.</summary>
        static object AddCarUnit(string name, string req, string resp, params string[] stored)
        {
            var asm = typeof(Elm327.Elm327Server).Assembly;
            var car = asm.GetType("Elm327.Car");
            var ecu = System.Activator.CreateInstance(asm.GetType("Elm327.Ecu"), true);
            void Set(string f, object v) => ecu.GetType().GetField(f).SetValue(ecu, v);
            Set("Name", name); Set("Req", req); Set("Resp", resp);
            Set("Stored", stored.ToList()); Set("Pending", new List<string>()); Set("Permanent", new List<string>()); Set("Mode06", new List<byte[]>());
            Ecus(car).Add(ecu);
            return ecu;
        }

        static System.Collections.IList Ecus(System.Type car) => (System.Collections.IList)car.GetField("Ecus").GetValue(car.GetField("Instance", Any).GetValue(null));

        /// <summary>The brand Renault gives the DTC page the Renault/Dacia units (their engine entries left out where the OBD unit was found on connecting); a unit's UDS codes go through its fault parser.</summary>
        [Fact]
        public void RenaultUnitsReadTheirCodesOnTheDtcPage()
        {
            TroubleCodeTests.Connect(app);
            var mask = AddCarUnit("Mask", "7C4", "79C", "B1A2300");
            try
            {
                TroubleCodeTests.Open(app, () => new DTCWizardStartPage());
                app.Run("tap Brand", "tap Renault");
                Assert.Equal("Renault", GlobalSettings.Instance.Settings.VehicleInEdit.Brand);
                TroubleCodeTests.BackToMenu(app);

                var shown = TroubleCodeTests.Open(app, () => new CaltaZo.DTCv2.DTCv2Page());
                Assert.Contains("Row \"Mask\"", shown);
                Assert.Contains("Row \"UCH\"", shown);
                Assert.DoesNotContain("Row \"ECM\"", shown);      // 7E0: the OBD unit 7E8
                shown = app.Run("tap Read", "wait 5", "show");
                Assert.Contains("DTC found: 4", shown);           // 3 of the engine (OBD), 1 of the Mask unit
                shown = app.Run("tap Mask", "show");
                Assert.Contains("B1A2300 Confirmed", shown);
            }
            finally
            {
                Ecus(typeof(Elm327.Elm327Server).Assembly.GetType("Elm327.Car")).Remove(mask);
                TroubleCodeTests.BackToMenu(app);
                GlobalSettings.Instance.Settings.VehicleInEdit.Brand = null;
            }
        }

        static void FixSubaru(List<DTCItemV2> dtcs, OBDRequest request)
        {
            var subaru = typeof(App).Assembly.GetType("CaltaZo.ECUModels.SubaruCANECU");
            var ecu = ((IEnumerable<CaltaZo.ECUModels.IECU>)subaru.GetProperty("ECUs", Any).GetValue(null)).First();
            subaru.GetMethod("FixSubaruDTCItems", Any).Invoke(null, new object[] { dtcs, request, ecu });
        }

        /// <summary>Subaru codes get their system letter: codes of another kind than the current read get P (a request with "00") or C (the B3D8 read); codes of the current kind (the last read: pending) get U.</summary>
        [Fact]
        public void SubaruCodesGetTheirSystemLetter()
        {
            var dtcs = new List<DTCItemV2> { new DTCItemV2("0301", DTC_Type.Confirmed, "", ""), new DTCItemV2("0420", DTC_Type.Pending, "", "") };
            FixSubaru(dtcs, new OBDRequest("1900FF0012"));
            Assert.Equal(new[] { "P301", "U420" }, dtcs.Select(d => d.Code));

            dtcs = new List<DTCItemV2> { new DTCItemV2("0301", DTC_Type.Confirmed, "", "") };
            FixSubaru(dtcs, new OBDRequest("22B3D80012"));
            Assert.Equal("C301", dtcs.Single().Code);

            // while a read follows, the current kind is the stored one
            dtcs = new List<DTCItemV2> { new DTCItemV2("0301", DTC_Type.Confirmed, "", ""), new DTCItemV2("0420", DTC_Type.Pending, "", "") };
            FixSubaru(dtcs, new OBDRequest("1900FF0012") { NextRequest = new OBDRequest("07") });
            Assert.Equal(new[] { "U301", "P420" }, dtcs.Select(d => d.Code));
        }

        static void CheckNegativeResponse(OBDRequest request, string data)
            => typeof(App).Assembly.GetType("CaltaZo.OBD2.CAN11bitHelper").GetMethod("Request_ResponseReceivedCheckForNegativeResponseAndForCancellation", Any).Invoke(null, new object[] { request, data });

        /// <summary>A 7F 22 78 reply (written without spaces) makes the support of the PID's group and the car's PIDs learnt again; any other reply only marks the PID answered.</summary>
        [Fact]
        public void ResponsePendingReplyResetsThePidsSupport()
        {
            var group = new PIDGroup<PIDStandard>();
            var rpm = group.First(p => p.Id == 0x0C);
            var speed = group.First(p => p.Id == 0x0D);
            foreach (var p in group) { p.GotAnyResponse = true; p.HACK_SupportStatusUnknown = false; p.StillNotPromotedAfterAttempts = 2; p.ReadyForNextScanTime = System.DateTime.UtcNow; }
            var request = new OBDRequest("221234") { OBD2 = new OBDDataReader(), QueuedPID = new QueuedPID { TouchParent = rpm, Parent = group } };

            rpm.GotAnyResponse = false;
            CheckNegativeResponse(request, "7F 22 78");
            Assert.True(rpm.GotAnyResponse);
            Assert.False(speed.HACK_SupportStatusUnknown);
            Assert.Equal(2, speed.StillNotPromotedAfterAttempts);

            var before = Session.OBDReader.CarData;
            var car = new CarData { LiveDataPIDs = new List<PID> { new PIDStandard { GotAnyResponse = true } } };
            Session.OBDReader.CurrentCarData = car;
            try
            {
                CheckNegativeResponse(request, "7F2278");
            }
            finally
            {
                Session.OBDReader.CurrentCarData = before;
            }
            Assert.All(group, p => Assert.True(p.HACK_SupportStatusUnknown && !p.GotAnyResponse && p.ReadyForNextScanTime == null && p.StillNotPromotedAfterAttempts == 0));
            Assert.False(car.LiveDataPIDs.Single().GotAnyResponse);
        }

        /// <summary>The freeze-frame number goes only into the mode 02 PIDs read as mode 01; stopping the requests clears only the fuel rates.</summary>
        [Fact]
        public void FreezeFrameNumberAndFuelRateReset()
        {
            var car = new CarData { LiveDataPIDs = new List<PID>() };
            car.CreateMode02PIDs();
            Assert.All(car.Mode02PIDs, p => Assert.Equal("02" + p.Id.ToString("X2") + "00", p.req.CmdNoSpaces));
            var rpm = car.Mode02PIDs.First(p => p.Id == 0x0C);
            rpm.FetchMode02AsMode01 = true;
            car.FreezeFrameNumber = 1;
            Assert.Equal(1, rpm.req.Mode);
            Assert.All(car.Mode02PIDs.Where(p => p != rpm), p => Assert.Equal(2, p.req.Mode));

            var fuel = new CalculatedFuelKMH { Raw = new byte[] { 1 }, StillNotPromotedAfterAttempts = 3 };
            var speed = new PIDStandard { Raw = new byte[] { 2 }, StillNotPromotedAfterAttempts = 3 };
            car.LiveDataPIDs = new List<PID> { fuel, speed };
            car.ResetFuelDistanceSpeed();
            Assert.Null(fuel.Raw);
            Assert.Equal(0, fuel.StillNotPromotedAfterAttempts);
            Assert.NotNull(speed.Raw);
            Assert.Equal(3, speed.StillNotPromotedAfterAttempts);
        }
    }
}
