/*
 * Models Yamaha control units on 11-bit CAN with their own session, read and clear requests, and
 * keeps only positive trouble-code replies, adding them to LastDTCs tagged with the request name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using CaltaZo.OBD2;
using Xamarin.Forms;

namespace CaltaZo.ECUModels
{
    internal class YamahaCANECU : CAN11bitECU
    {
		/// <summary>
		/// The three requests are built from fixed hex strings, and the clear request is a
		/// DataLessOBDRequest unlike the other two.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public YamahaCANECU(string name, string requestHeader, string responseHeader, string openSessionCommand, string readCommand, string clearCommand)
            : base(name, requestHeader, responseHeader)
        {
            _openSession = new OBDRequest("1003", true);
            _readDtcs = new OBDRequest("18FF00FF", true);
            _clearDtcs = new DataLessOBDRequest("14FFAAFF", true);
        }

        /// <summary>
        /// Traction Control and ABS TAS both send on 7DF and are told apart only by their response
        /// headers, 7E9 and 7EA.
        /// </summary>
        public static IReadOnlyList<IECU> ECUs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new List<IECU>
                {
                    new YamahaCANECU("Traction Control", "7DF", "7E9", "10 03", "18 FF 00 FF", "14 FF AA FF"),
                    new YamahaCANECU("ABS TAS", "7DF", "7EA", "10 03", "18 FF 00 FF", "14 FF AA FF"),
                    new YamahaCANECU("Engine Control Unit", "7E0", "7E8", "10 03", "18 FF 00 FF", "14 FF AA FF")
                };
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		protected override void DtcReadRequest_ResponseDecoded(OBDRequest request, byte[] data, bool decodeResult, string responseHeader)
        {
            var dtcs = new List<CaltaZo.DTC.DTCItemV2>();

            // Only data starting with 0x58, the positive reply to the 18 read, is decoded;
            // everything else is dropped.
            Func<byte[], bool> isResponse = x => x != null && x.Length > 0 && x[0] == 0x58;

            if (isResponse(data))
            {
                // Decoding goes into a fresh list so that ECUName is set on these codes alone
                // before they are appended to LastDTCs, which keeps the codes added earlier.
                CaltaZo.DTC.DTCDecoder.Decode(data, dtcs, request, responseHeader);

                dtcs.ForEach(x => x.ECUName = request.Name);

                LastDTCs.AddRange(dtcs);
            }
		}
    }
}
