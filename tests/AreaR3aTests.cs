using System;
using System.Collections.Generic;
using System.Reflection;
using CaltaZo;
using CaltaZo.OBD2;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class AreaR3aTests
    {
        readonly AppFixture app;
        public AreaR3aTests(AppFixture app) => this.app = app.Home();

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

        /// <summary>Looking a code up asks first; OK opens the code's page on the configured server (this machine), metric path.</summary>
        [Fact]
        public void GoogleForDtcOpensTheServersPageAfterOk()
        {
            AppSettings.EchoOn = false;
            Call("GoogleForDTC", "P0-300");
            var output = app.Run("show", "answer OK");
            Assert.Contains("LongTimePIDResponse", output);
            Assert.Contains("OPEN https://localhost/tools/DTCURL", output);
        }

        [Fact]
        public void GoogleForDtcCancelOpensNothing()
        {
            Call("GoogleForDTC", "P0300");
            var output = app.Run("answer Cancel");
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
    }
}
