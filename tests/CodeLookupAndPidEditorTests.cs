using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Settings;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class CodeLookupAndPidEditorTests
    {
        readonly AppFixture app;
        public CodeLookupAndPidEditorTests(AppFixture app) => this.app = app.Home();

        // The trouble code worker is internal to the app: reach it the way its callers would, by its members.
        static readonly Type Worker = typeof(OBDRequest).Assembly.GetType("CaltaZo.DTC.DTCWorker", true);
        static void Call(string name, params object[] args) => Worker.GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);

        static OBDRequest Replied(string cmd, string name, string reply, int bytesReceived)
        {
            var r = new OBDRequest(cmd) { Name = name, BytesReceived = bytesReceived };
            typeof(OBDRequest).GetMethod("OnResponse", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(r, new object[] { reply, null, new List<KeyValuePair<string, byte[]>>() });
            return r;
        }

        void OpenCode(string code)
        {
            app.Run("wait 1");
            HostPlatform.Run(() => Application.Current.MainPage.Navigation.PushAsync(new CaltaZo.DTC.DTCItemPage(new CaltaZo.DTC.DTCItemV2(code, "Confirmed", "Cylinder 1 Misfire Detected", "7E8"), CaltaZo.DTC.DTCContentType.Default)));
            app.Run("wait 1");
        }

        /// <summary>A trouble code's page looks the code up: it asks first, and OK opens the code's page on the configured server (this machine).</summary>
        [Fact]
        public void CodePageLooksTheCodeUpOnTheServerAfterOk()
        {
            OpenCode("P0-301");
            var output = app.Run("tap GoogleForDTC", "show", "answer OK");
            Assert.Contains("ALERT LongTimePIDResponse: GoogleInfo", output);
            Assert.Contains("OPEN https://localhost/tools/DTCURL", output);
        }

        [Fact]
        public void CodePageLookUpCancelledOpensNothing()
        {
            OpenCode("P0301");
            var output = app.Run("tap GoogleForDTC", "answer Cancel");
            Assert.Contains("ALERT LongTimePIDResponse", output);
            Assert.DoesNotContain("OPEN", output);
        }

        /// <summary>A reply longer than the expected count that holds a DTC marker counts as fully received.</summary>
        [Fact]
        public void Nr78CheckTakesTheWholeReplyOnceADtcMarkerArrives()
        {
            Worker.GetField("DTC_PIDS", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, new[] { "43", "47", "4A" });
            AppSettings.EchoOn = false;
            var r = Replied("03", "DTC stored", "7E8 06 43 02 01 33 03 00", 2);
            Call("Request_ResponseReceivedCheckForNR78", r, r.ReceivedResponse);
            Assert.Equal(r.ReceivedResponse.Length, r.BytesReceived);

            // nothing expected yet: left alone
            var none = Replied("03", "DTC stored", "7E8 06 43 02 01 33 03 00", 0);
            Call("Request_ResponseReceivedCheckForNR78", none, none.ReceivedResponse);
            Assert.Equal(0, none.BytesReceived);

            // still pending (7F 03 78 holds the reject marker too): the whole reply counts
            var pending = Replied("03", "DTC stored", "7E8 03 7F 03 78", 1);
            Call("Request_ResponseReceivedCheckForNR78", pending, pending.ReceivedResponse);
            Assert.Equal(pending.ReceivedResponse.Length, pending.BytesReceived);

            // no marker: left alone
            var other = Replied("0100", "Supported", "7E8 06 41 00 BE 3F A8 13", 2);
            Call("Request_ResponseReceivedCheckForNR78", other, other.ReceivedResponse);
            Assert.Equal(2, other.BytesReceived);
        }

        /// <summary>With the adapter's echo on, a DTC request's echoed command bytes are taken off the count; other requests keep it.</summary>
        [Fact]
        public void Nr78CheckTakesTheEchoOffDtcRequestsOnly()
        {
            Worker.GetField("DTC_PIDS", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, new[] { "43", "47", "4A" });
            AppSettings.EchoOn = true;
            try
            {
                var dtc = Replied("0300", "DTC stored", "0300\r7E8 06 43 02 01 33 03 00", 2);
                Call("Request_ResponseReceivedCheckForNR78", dtc, dtc.ReceivedResponse);
                Assert.Equal(dtc.ReceivedResponse.Length - 2, dtc.BytesReceived);

                var pend = Replied("0300", "Pending", "0300\r7E8 06 43 02 01 33 03 00", 2);
                Call("Request_ResponseReceivedCheckForNR78", pend, pend.ReceivedResponse);
                Assert.Equal(pend.ReceivedResponse.Length, pend.BytesReceived);
            }
            finally { AppSettings.EchoOn = false; }
        }
            static void Connect()
        {
            if (Session.OBDReader.CurrentStatus == OBDDataReaderStatus.Disconnected)
                Assert.NotEqual(OBDDataReaderStatus.Disconnected, Session.OBDReader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter).Result);
        }

        CustomPIDsEditorPage OpenEditor(CustomPID cpid)
        {
            var page = new CustomPIDsEditorPage(cpid);
            app.Run("wait 1");
            HostPlatform.Run(() => Application.Current.MainPage.Navigation.PushAsync(page));
            app.Run("wait 1");
            return page;
        }

        /// <summary>The editor's Test sends the typed request once to the car and shows the decoded reply with the answering header; nothing is stored.</summary>
        [Fact]
        public void EditorTestSendsTheRequestOnceAndShowsTheReply()
        {
            Connect();
            var cpid = new CustomPID();
            var stored = Prefs.GetCustomPIDs().Count;
            OpenEditor(cpid);
            var shown = app.Run("pick pickerFormulaDataType Bytes", "type txtPIDSentToECU 010D", "type txtFormula A", "type entMinValue 0 km/h", "type entMaxValue 255",
                "type entXMLName Speed", "type entXMLUnit km/h", "tap Test", "wait 3", "show");
            Assert.Contains("CSS_CustomCommandResult", shown);
            Assert.DoesNotContain("CSS_CustomCommandResultErr", shown);
            Assert.Contains("TX: 0x7E8010D", shown);
            Assert.Equal("Speed", cpid.Name);
            Assert.Equal(stored, Prefs.GetCustomPIDs().Count);
        }

        /// <summary>A unit that is not the minimum value's kind, or an empty name, keeps Test from sending anything.</summary>
        [Fact]
        public void EditorTestRefusesAUnitOfAnotherKindOrNoName()
        {
            Connect();
            OpenEditor(new CustomPID());
            var shown = app.Run("pick pickerFormulaDataType Bytes", "type txtPIDSentToECU 010D", "type txtFormula A", "type entMinValue 0 km/h",
                "type entXMLName Speed", "type entXMLUnit °C", "tap Test", "wait 2", "show");
            Assert.DoesNotContain("TX:", shown);
            shown = app.Run("type entXMLUnit km/h", "type entXMLName", "tap Test", "wait 2", "show");
            Assert.DoesNotContain("TX:", shown);
        }

        /// <summary>The chosen custom PID goes into the formula as {Id} at its end; without a choice nothing is added.</summary>
        [Fact]
        public void InsertPidAppendsTheChosenPidsIdToTheFormula()
        {
            var pids = Prefs.GetCustomPIDs();
            var known = pids.FirstOrDefault(p => p.OriginalName == "R3aBoost");
            if (known == null)
            {
                pids.Add(known = new PIDInfo { OriginalName = "R3aBoost", RequestString = "2211B0", FormulaInit = "A", PIDId = ++SharedSettings.Current.CustomPidLastId });
                Prefs.SerializeCustomPIDs(pids);
            }
            OpenEditor(new CustomPID());
            Assert.DoesNotContain("{", app.Run("type txtFormula A*2+", "tap InsertPidInFormula", "show").Split('\n').First(l => l.Contains("A*2+")));
            var shown = app.Run("pick pickerFormulaTargetPID R3aBoost", "tap InsertPidInFormula", "show");
            Assert.Contains("A*2+{" + known.PIDId + "}", shown);
        }

        /// <summary>
        /// A tested PID's reply is read after the echoed mode and PID, XORed when its data type says so, and a {Id} in
        /// its formula takes that custom PID's current value; a formula the reply can't fill gives NaN.
        /// </summary>
        [Fact]
        public void EditorPidDecodesAfterModeAndPidWithXorAndReferencedPid()
        {
            var pids = Prefs.GetCustomPIDs();
            var other = pids.FirstOrDefault(p => p.OriginalName == "R3aOffset");
            if (other == null)
            {
                pids.Add(other = new PIDInfo { OriginalName = "R3aOffset", RequestString = "2211B1", FormulaInit = "A", PIDId = ++SharedSettings.Current.CustomPidLastId });
                Prefs.SerializeCustomPIDs(pids);
            }
            other.Decode(new byte[] { 7 }, TimeSpan.Zero, null);
            var type = new DataType("Bytes") { ApplyXORToPreDataRead = true, PreDataXORValue = DataTypeXORValues.FF };
            var cpid = new CustomPID { PIDSentToECU = "22 F1 90", Formula = "A*256+B+{" + other.PIDId + "}", DataType = type, Units = "rpm",
                ResponseFormat = new ResponseFormat { ResponseEnd = (int)ResponseFormat3.MODE_AND_PID } };
            cpid.Decode(new byte[] { 0x62, 0xF1, 0x90, 0xFE, 0xFD }, TimeSpan.Zero, "7E8");
            Assert.Equal(1 * 256 + 2 + 7, cpid.Value);
            Assert.Equal("265 rpm", cpid.GetValue(new CustomPID.FormulaState()));

            type.ApplyXORToPreDataRead = false;
            cpid.Decode(new byte[] { 0x62, 0xF1, 0x90, 0x01 }, TimeSpan.Zero, "7E8");
            Assert.True(double.IsNaN(cpid.Value));
        }
    }
}
