/*
 * Holds the request strings for reading and clearing trouble codes, plus helpers around DTC
 * requests. One helper resets a request's received-byte count, and another marks a response as
 * complete once it shows the expected markers or a reject code. A third opens a lookup page for a
 * code after an info prompt. DTC_PIDS is shared static state and must be filled before either
 * counting helper runs.
 */
using CaltaZo.Localization;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace CaltaZo.DTC
{
    static class DTCWorker
    {
        internal static string[] OBD_DTC = new string[] { "03" };
        internal readonly static string[] NC2_DTC;
        internal static string[] OBD_CLEAR = new string[] { "04" };
        internal static string[] DTC_PIDS;

        internal static string[] CLEAR_DTC;

        private static void SetCheckLengthForRequests(IEnumerable<OBDRequest> sequence)
        {
            foreach (var r in sequence)
            {
                if (DTC_PIDS.Contains(r.Command))
                {
                    // Starts the count at 1 only when the command itself begins with the ECU
                    // header.
                    r.BytesReceived = 0;
                    if (r.Command.StartsWith(r.ECUHeader)) r.BytesReceived++;
                }
            }
        }

        public static void Request_ResponseReceivedCheckForNR78(OBDRequest request, string data)
        {
            // Reads DTC_PIDS[0..2], so the array needs at least three entries. A response is
            // treated as complete when part of it was already counted, more text has arrived, and
            // it holds entries 1 and 2 together, entry 0, or the reject code.
            if (request.BytesReceived > 0 && request.ReceivedResponse != null &&
        request.BytesReceived < request.ReceivedResponse.Length && (
    (request.ReceivedResponse.Contains(DTC_PIDS[2]) && request.ReceivedResponse.Contains(DTC_PIDS[1]))
    || request.ReceivedResponse.Contains(DTC_PIDS[0]) ||
    request.ReceivedResponse.Contains(OBDConstants.NRC_REJECT_CMD)))
            {
                // With echo on, a DTC request whose command is "03" gets 2 / 2 = 1 passed to
                // DecreaseBytesReceived.
                request.BytesReceived = request.ReceivedResponse.Length; // full size
                // Minus echo if it's enabled
                if (AppSettings.EchoOn && request.Name.Contains("DTC")) request.DecreaseBytesReceived(request.Command.Length / 2);
            }
        }

        public static void GoogleForDTC(string code)
        {
            XamarinRaptor.MessageBox.Info(AppResources.LongTimePIDResponse, AppResources.GoogleInfo, () =>
            {
                // Dashes are removed, so "P0-123" becomes "P0123", and the metric setting picks
                // which format string is used.
                Device.OpenUri(new System.Uri("https://" + UrlHelpers.ServerURL + @"/tools/" +
                string.Format(AppSettings.UseMetricUnits ? AppResources.DTCURL : AppResources.DTCURLm
                , code.Replace("-", ""))));
            });
        }
    }
}
