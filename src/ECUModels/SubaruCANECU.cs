/*
 * Lists Subaru CAN 11-bit ECUs and fixes up DTC codes after reading. FixSubaruDTCItems replaces
 * the first '0' of each code with a letter. For items of the current DTC type, the letter depends
 * on whether a built 8-byte frame, rendered as a string, equals CommandNotSupported.
 */
using CaltaZo.DTC;
using CaltaZo.OBD2;
using System.Collections.Generic;
using System.Text;

namespace CaltaZo.ECUModels
{
    class SubaruCANECU : CAN11bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new SubaruCANECU("ECU", "7E0", "7E8"),
            new SubaruCANECU("ABS", "7A0", "7A8"),                
        };

        public SubaruCANECU(string name, string request, string response)
            : base(name, request, response)
        {
        }

        public static void FixSubaruDTCItems(List<DTCItemV2> dtcs, OBDRequest request, IECU ecu)
        {
            // The header needs at least three characters, because its UTF-8 bytes at index 1,
            // index 2 and index Length-2 are read below.
            var header = ecu.GetResponseHeader(request, "10");
            // Takes the ninth character of the request; a request shorter than nine characters
            // makes Substring throw.
            var subItem = request.Request.Substring(8, 1);
            string currentDtcType = ecu.CurrentDtcType(request.NextRequest != null);
            for (int i = 0; i < dtcs.Count; i++)
            {
                if (dtcs[i].Type == currentDtcType)
                {
                    var canid = Encoding.UTF8.GetBytes(header);

                    byte[] nodes = { 0x00, 0x00, 0x80, 0x62, 0x00, 0x00, 0x00, 0x00 };
                    // For example, a header "7E8" gives the bytes 0x37 0x45 0x38, so nodes[1] is
                    // 0x45 and cut_id below is {0x45, 0x38}.
                    nodes[1] = canid[canid.Length - 2];
                    nodes[3] = subItem == "1" ? (byte)0x71 : (byte)0x61;

                    // nodes[3] is 0x71 exactly when subItem is "1", so that case sets 0x30.
                    // Otherwise 0x20 marks Confirmed and 0x00 covers anything else.
                    if (nodes[3] == 0x71)
                        nodes[0] = 0x30;
                    else
                        nodes[0] = currentDtcType == DTC_Type.Confirmed ? (byte)0x20 : (byte)0x00;

                    byte[] cut_id = new byte[2];
                    for (int f = 0; f < 2; f++)
                    {
                        cut_id[f] = canid[f + 1];
                    }
                    // At least three bytes must come back, since indexes 0 to 2 are copied into
                    // nodes[4] to nodes[6].
                    cut_id = DaimlerUnlocker.KeyGeneration(cut_id);
                    for (int f = 0; f < 3; f++)
                    {
                        nodes[f + 4] = cut_id[f];
                    }
                    // Stores the item index; the byte cast wraps past 255.
                    nodes[7] = (byte)i;

                    var nodesString = BytesToString(nodes);

                    var notFound = CommandNotSupported.Equals(nodesString);

                    // Finds the first '0' anywhere in the code. With notFound true, a request
                    // containing 00 and a Partial other than B3D8, "0123" becomes "P123"; with
                    // notFound false it becomes "U123".
                    var indx = dtcs[i].DTCCode.IndexOf("0", 0, dtcs[i].DTCCode.Length);

                    if (indx != -1)
                    {
                        dtcs[i].DTCCode = dtcs[i].DTCCode.Remove(indx, 1);
                        dtcs[i].DTCCode = dtcs[i].DTCCode.Insert(indx, notFound ? ((request.Request.Contains("00") && request.Partial != "B3D8") ? "P" : "C") : "U");
                    }
                }
                else
                {
                    // Items of any other type get P or C from the request alone, without building
                    // a frame.
                    var indx = dtcs[i].DTCCode.IndexOf("0", 0, dtcs[i].DTCCode.Length);

                    if (indx != -1)
                    {
                        dtcs[i].DTCCode = dtcs[i].DTCCode.Remove(indx, 1);
                        dtcs[i].DTCCode = dtcs[i].DTCCode.Insert(indx, (request.Request.Contains("00") && request.Partial != "B3D8") ? "P" : "C");
                    }
                }
            }
        }
    }
}
