/*
 * Picks a decoder for one unit's reply by its service byte and turns code bytes into SAE code
 * strings. Each distinct code goes into the shared result list with its description.
 */
using System.Collections.Generic;
using System.IO;
using CaltaZo.OBD2;

namespace CaltaZo.DTC
{
    internal static partial class DTCDecoder
    {
        /// <summary>Adds the codes of one unit's decoded reply (service byte first) to result.</summary>
        public static void Decode(byte[] data, List<DTCItemV2> result, OBDRequest request, string header)
        {
            if (data == null || data.Length < 1)
                return;
            // The stream starts after the service byte, so each decoder reads only the payload.
            var ms = new MemoryStream(data, 1, data.Length - 1);
            // A reply with any other first byte adds nothing.
            switch (data[0])
            {
                case 0x59: DecodeUDSMode19(ms, result, request, header); break;
                case 0x58: DecodeKWPMode18(ms, result, request, header); break;
                // 0x43, 0x47 and 0x4A are the positive replies to OBD services 03, 07 and 0A, and
                // their layout differs between CAN and older protocols.
                case 0x43: case 0x47: case 0x4A:
                    // When the request carries no device, the session reader's format is used.
                    var format = request?.OBD2?.CurrentELMFormat ?? Session.OBDReader.CurrentELMFormat;
                    if (format == ELMFormat.CAN11bit || format == ELMFormat.CAN29bit)
                        DecodeCAN(ms, result, request, header);
                    else
                        DecodeISO(ms, result, request, header);
                    break;
            }
        }

        /// <summary>SAE form of a code: "P0301", or "U012100" with the UDS failure type byte.</summary>
        public static string ToCode(int b0, int b1, int failureType = -1)
            => "PCBU"[b0 >> 6] + ((b0 >> 4) & 3).ToString() + (b0 & 0xF).ToString("X") + b1.ToString("X2") + (failureType < 0 ? "" : failureType.ToString("X2"));

        /// <summary>
        /// Service 07 gives pending codes and 0A permanent ones; any other mode, or a null request,
        /// gives confirmed.
        /// </summary>
        static string TypeOfMode(OBDRequest request)
            => request?.Mode == 7 ? DTC_Type.Pending : request?.Mode == 0x0A ? DTC_Type.Permanent : DTC_Type.Confirmed;

        static void Add(List<DTCItemV2> result, int b0, int b1, int failureType, string type, string header)
        {
            // For b0 0x03, b1 0x01 and no failure type, ToCode gives "P0301".
            var code = ToCode(b0, b1, failureType);
            // The VAG container text comes first; when it is null, the generic descriptions are
            // used, which give empty text for an unknown code.
            var item = new DTCItemV2(code, type, VagDTC.VagDTCDecoder.GetDescription(code) ?? DescriptionLoader.GetDescription(code), header);
            // Items are equal when code, kind and unit match, so a code repeated by the same unit
            // is kept once.
            if (!result.Contains(item))
                result.Add(item);
        }
    }
}
