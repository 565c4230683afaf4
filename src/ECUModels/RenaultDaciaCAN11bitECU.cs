/*
 * Lists Renault and Dacia CAN 11-bit ECUs and turns their fault responses into DTC items. Text
 * responses are split into lines and matched against a fixed byte marker, with a looser fallback
 * pass when nothing matches. Decoded byte responses go straight to ParseFaults.
 */
using CaltaZo.DTC;
using CaltaZo.Localization;
using CaltaZo.OBD2;
using MoreLinq;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;

namespace CaltaZo.ECUModels
{
    class RenaultDaciaCAN11bitECU : CAN11bitECU
    {
        /// <summary>
        /// Both ECM entries request on 7E0; one expects replies from 7E8 and the other from 798.
        /// </summary>
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new RenaultDaciaCAN11bitECU("Mask", "7C4", "79C"),
            new RenaultDaciaCAN11bitECU("ABS", "7C0", "798"),
            new RenaultDaciaCAN11bitECU("UCH", "7C3", "79B"),
            new RenaultDaciaCAN11bitECU("SMD", "765", "785"),
            new RenaultDaciaCAN11bitECU("ECM", "7E0", "7E8"),
            new RenaultDaciaCAN11bitECU("ECM", "7E0", "798")
        };

        public RenaultDaciaCAN11bitECU(string name, string request, string response)
            : base(name, request, response)
        {
        }

        private void DtcReadOrClearRequest_ResponseReceived(OBDRequest request, string data)
        {
            string[] responses = data.Split(new[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            List<DTCItemV2> dtcs = new List<DTCItemV2>();
            foreach (var renaultResponse in responses)
            {
                string[] bytes;
                // If Response has exactly CAN11bitResponseLength characters, the whole unsplit
                // data is parsed on every pass; otherwise each line is parsed on its own.
                if (Response.Length == CAN11bitResponseLength)
                {
                    bytes = GetResponseDataBytes(request, data, CAN11bitResponseLength);
                }
                else
                {
                    bytes = GetResponseDataBytes(request, renaultResponse, CAN11bitResponseLength);
                }

                // A line counts as a fault only if it has more than five bytes and the bytes just
                // before index CAN11bitResponseLength are 12 then 0B. Bytes 4 and 5 are then
                // joined, so 01 and 23 give FromHex("0123").
                if (bytes != null && bytes.Length > 5 &&
                    bytes[CAN11bitResponseLength - 2] == "12" &&
                    bytes[CAN11bitResponseLength - 1] == "0B")
                {
                    var dtc = new DTCItemV2(FromHex(bytes[4] + bytes[5]), DTC_Type.Confirmed, "", "");
                    // Duplicates, as judged by DTCItemV2 equality, are added only once.
                    if (!dtcs.Contains(dtc))
                    {
                        dtcs.Add(dtc);
                    }
                }
            }

            // This pass runs only when the marker pass found nothing. Each line is reparsed with
            // the default overload, and bytes 2 and 3 form the code.
            if (dtcs.Count == 0)
            {
                var splitterData = data.Split(new[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in splitterData)
                {
                    var parsedData = GetResponseDataBytes(request, item);

                    if (parsedData != null && parsedData.Length > 3)
                    {
                        var dtc = new DTCItemV2(FromHex(parsedData[2] + parsedData[3]), DTC_Type.Confirmed, "", "");
                        if (!dtcs.Contains(dtc))
                        {
                            dtcs.Add(dtc);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// decodeResult and responseHeader are not used; the raw bytes go to ParseFaults.
        /// </summary>
        protected override void DtcReadRequest_ResponseDecoded(OBDRequest request, byte[] data, bool decodeResult, string responseHeader)
        {
            ParseFaults(request, data);
        }
    }
}
