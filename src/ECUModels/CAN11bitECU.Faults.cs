using System.Linq;
using System.Text;
using CaltaZo.DTC;
using CaltaZo.OBD2;
using CaltaZo.StaticHelpers;

namespace CaltaZo.ECUModels
{
    /// <summary>Reply parts and fault codes as unit models read them.</summary>
    internal partial class CAN11bitECU
    {
        /// <summary>Length of an 11-bit CAN id in hex text ("7E8").</summary>
        protected const int CAN11bitResponseLength = 3;

        /// <summary>The adapter's reply to a command it does not know.</summary>
        protected const string CommandNotSupported = "?";

        /// <summary>The header the unit answers from ("7E8").</summary>
        protected string Response => responseHeader;

        /// <summary>The header the unit answered the request from (first field of the reply's first line), else its own response header, else defaultHeader.</summary>
        public string GetResponseHeader(OBDRequest request, string defaultHeader)
        {
            var first = request?.ReceivedResponse?.Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries).FirstOrDefault()?.Trim().Split(' ').FirstOrDefault();
            if (first != null && (first.Length == 3 || first.Length == 8) && HexHelper.IsHex(first))
                return first;
            return string.IsNullOrEmpty(responseHeader) ? defaultHeader : responseHeader;
        }

        public string CurrentDtcType(bool moreRequestsFollow) => moreRequestsFollow ? DTC_Type.Confirmed : DTC_Type.Pending;

        /// <summary>Hex text of bytes, space separated ("00 80 62").</summary>
        protected static string BytesToString(byte[] bytes) => string.Join(" ", bytes.Select(b => b.ToString("X2")));

        /// <summary>The code of two code bytes in hex text ("0123" gives "P0123").</summary>
        protected static string FromHex(string hex)
        {
            var b = HexHelper.ToBytes(hex);
            return b == null || b.Length < 2 ? hex : DTCDecoder.ToCode(b[0], b[1]);
        }

        /// <summary>The data bytes of one reply line after its header of headerLength hex digits; null when the line holds no data.</summary>
        protected string[] GetResponseDataBytes(OBDRequest request, string data, int headerLength = CAN11bitResponseLength)
        {
            var hex = data?.Replace(" ", string.Empty).Trim();
            if (string.IsNullOrEmpty(hex) || hex.Length <= headerLength || !HexHelper.IsHex(hex))
                return null;
            hex = hex.Substring(headerLength);
            return Enumerable.Range(0, hex.Length / 2).Select(i => hex.Substring(i * 2, 2)).ToArray();
        }

        /// <summary>Adds the codes of a decoded reply to the unit's codes.</summary>
        protected void ParseFaults(OBDRequest request, byte[] data)
        {
            DTCDecoder.Decode(data, DTCCollection, request, Response);
        }
    }
}
