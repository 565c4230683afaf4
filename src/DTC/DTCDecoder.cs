/*
 * Parsers for trouble-code response bodies held in a MemoryStream: each walks fixed-size records
 * and hands every code to Add with the response header, taking the code's type from a status byte
 * or from TypeOfMode.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using CaltaZo.OBD2;
using Xamarin.Forms;

namespace CaltaZo.DTC
{
    internal static partial class DTCDecoder
    {       
		/// <summary>
		/// Status bit 0x08 picks the type, so 0x09 gives Confirmed and 0x01 gives Pending; a
		/// trailing partial record of fewer than 4 bytes is ignored.
		/// </summary>
		private static void DecodeUDSMode19(MemoryStream ms, List<DTCItemV2> result, OBDRequest request, string header)
        {
            // 59 <report type> <availability mask>, then 3 code bytes and a status byte per code
            ms.ReadByte(); ms.ReadByte();
            var rec = new byte[4];
            while (ms.Read(rec, 0, 4) == 4)
                Add(result, rec[0], rec[1], rec[2], (rec[3] & 0x08) != 0 ? DTC_Type.Confirmed : DTC_Type.Pending, header);
        }

        /// <summary>
        /// An empty stream makes count -1, so no record is read; -1 is passed as the third code
        /// byte because these records carry only two.
        /// </summary>
        private static void DecodeKWPMode18(MemoryStream ms, List<DTCItemV2> result, OBDRequest request, string header)
        {
            // 58 <count>, then 2 code bytes and a status byte per code
            int count = ms.ReadByte();
            var rec = new byte[3];
            for (int i = 0; i < count && ms.Read(rec, 0, 3) == 3; i++)
                Add(result, rec[0], rec[1], -1, (rec[2] & 0x08) != 0 ? DTC_Type.Confirmed : DTC_Type.Pending, header);
        }


        /// <summary>
        /// The count byte is dropped, so the number of codes follows only from the bytes that
        /// remain.
        /// </summary>
        private static void DecodeCAN(MemoryStream ms, List<DTCItemV2> result, OBDRequest request, string header)
        {
            // 43/47/4A <count>, then 2 bytes per code
            ms.ReadByte();
            DecodeISO(ms, result, request, header);
        }


		private static void DecodeISO(MemoryStream ms, List<DTCItemV2> result, OBDRequest request, string header)
        {
            // 2 bytes per code, 00 00 pads the frame
            var rec = new byte[2];
            // A pair 00 00 is treated as padding and skipped, so a code made of two zero bytes is
            // never added.
            while (ms.Read(rec, 0, 2) == 2)
                if (rec[0] != 0 || rec[1] != 0)
                    Add(result, rec[0], rec[1], -1, TypeOfMode(request), header);
        }
		
        private static void DecodeNissanConsult2(MemoryStream ms, List<DTCItemV2> result, OBDRequest request, string header)
        {

        }

        private static void DecodeGM12(MemoryStream ms, List<DTCItemV2> result, OBDRequest request, string header)
        {

        }
    }
}
