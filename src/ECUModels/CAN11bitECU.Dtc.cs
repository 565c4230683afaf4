using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.DTC;
using CaltaZo.OBD2;

namespace CaltaZo.ECUModels
{
    internal partial class CAN11bitECU
    {
        public string IsEcuSelected { get; set; } = "1";
        public bool IsDTCDetected => DTCCollection.Count > 0;

        /// <summary>A legislated OBD unit (7E0-7E7 or its 29-bit form) answers services 03/07/0A/04; other units answer UDS 19/14.</summary>
        bool IsOBDUnit => (requestHeader ?? "").TrimStart('0').StartsWith("7E") || (requestHeader ?? "").StartsWith("18DA") && requestHeader.EndsWith("F1");

        /// <summary>AT SH form of the request address ("0713" is sent as "713").</summary>
        string SendHeader => requestHeader != null && requestHeader.Length == 4 && requestHeader[0] == '0' ? requestHeader.Substring(1) : requestHeader;

        public List<OBDRequest> GetDTCReadRequests(DTCContentType type)
        {
            if (_readDtcs != null)
                return new[] { _openSession, _readDtcs }.Where(r => r != null).Select(OwnHeader).ToList();
            var cmds = readCommands ?? (IsOBDUnit ? (type == DTCContentType.Default ? new List<string> { "03", "07" } : new List<string> { "03", "07", "0A" })
                : new List<string> { type == DTCContentType.Default ? "19020C" : "1902FF" });
            return cmds.Select(c => new OBDRequest(c) { ECUHeader = SendHeader }).ToList();
        }

        public List<OBDRequest> GetDTCClearRequests()
            => clearRequests != null || _clearDtcs != null ? (clearRequests ?? new OBDRequest[0]).Append(_clearDtcs).Where(r => r != null).Select(OwnHeader).ToList()
            : (clearCommands ?? (IsOBDUnit ? DEFAULT_DTC_CLEAR_COMMANDS.ToList() : new List<string> { "14FFFFFF" })).Select(c => new OBDRequest(c) { ECUHeader = SendHeader }).ToList();

        /// <summary>A unit's own command goes to its own header, else to the unit's.</summary>
        OBDRequest OwnHeader(OBDRequest request)
        {
            request.ECUHeader ??= SendHeader;
            return request;
        }

        public List<OBDRequest> GetInfoRequests()
            => (IsOBDUnit ? new[] { "0902", "0904", "090A" } : new[] { "22F187", "22F189", "22F190", "22F197" }).Select(c => new OBDRequest(c) { ECUHeader = SendHeader }).ToList();

        public OBDRequest GetDTCRequest(DTCContentType type) => GetDTCReadRequests(type).First();

        /// <summary>Reads the unit's codes into DTCCollection through its decode step (after Reset, where a model picks its transport).</summary>
        public async Task ReadDTCAsync(DTCContentType type)
        {
            Reset();
            DTCCollection.Clear();
            foreach (var request in GetDTCReadRequests(type))
                foreach (var reply in await Session.OBDReader.SendRequestAsync(request))
                    DtcReadRequest_ResponseDecoded(request, reply.Value, true, reply.Key);
        }

        /// <summary>Sends the clear requests; true when the unit answered each of them positively.</summary>
        public async Task<bool> ClearDTCAsync()
        {
            bool ok = true;
            foreach (var request in GetDTCClearRequests())
            {
                var replies = await Session.OBDReader.SendRequestAsync(request);
                ok &= replies.Any(r => r.Value[0] == (byte)(request.Mode + 0x40));
            }
            if (ok)
                DTCCollection.Clear();
            return ok;
        }

        public override string ToString() => Name;
    }
}
