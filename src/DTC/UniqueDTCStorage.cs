/*
 * Sends a fixed set of trouble-code requests to their units, in read or clear form, and collects
 * the decoded codes and the failures. A run starts with ReadDTC, ReadAllDTCs or ClearDTC, resets
 * the shared found list and Errors under their locks, and raises Finished when every reply is in;
 * Combine then fills UniqueDTCs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.OBD2;
using static CaltaZo.DTC.DTCWizardSetupPage;

namespace CaltaZo.DTC
{
    /// <summary>Runs a set of read or clear requests over their units and keeps the codes found once each, and the requests that failed.</summary>
    public partial class UniqueDTCStorage
    {
        /// <summary>
        /// Filled concurrently by the requests of a run, so every access takes its lock.
        /// </summary>
        readonly List<DTCItemV2> found = new List<DTCItemV2>();

        public UniqueDTCStorage(OBDRequest[] commands) => Requests = commands;

        public IEnumerable<OBDRequest> Requests { get; }
        public DTCMode Mode { get; private set; } = DTCMode.Load;
        public List<string> Errors { get; } = new List<string>();
        public bool HasErrors => Errors.Count > 0;
        public List<DTCItemV2> UniqueDTCs { get; private set; } = new List<DTCItemV2>();
        /// <summary>Raised when every request of a run has its reply.</summary>
        public event Action Finished;

        public void ResetErrors()
        {
            lock (Errors) Errors.Clear();
        }

        public void Combine()
        {
            // Only this replaces UniqueDTCs; Run does not, so after a run it holds the old list
            // until this is called.
            lock (found) UniqueDTCs = found.Distinct().ToList();
        }

        public void ReadDTC(IProgress<string> progress) => Run(DTCMode.Read, progress);
        public void ReadAllDTCs(IProgress<string> progress) => Run(DTCMode.Read, progress);
        public void ClearDTC(IProgress<string> progress) => Run(DTCMode.Clear, progress);

        /// <summary>The requests of a run in the mode's form: a read request of a unit becomes its clear request and back (03/07/0A and 04; 19 and 14).</summary>
        IEnumerable<OBDRequest> RequestsFor(DTCMode mode)
        {
            foreach (var r in Requests)
            {
                bool uds = r.Mode == 0x19 || r.Mode == 0x14;
                // Example: in Read mode a request of mode 04 becomes two requests, 03 and 07; in
                // Clear mode a request of mode 19 or 14 becomes 14FFFFFF and any other becomes 04,
                // each keeping its unit header.
                var cmds = mode == DTCMode.Clear ? new[] { uds ? "14FFFFFF" : "04" }
                    : r.Mode == 0x04 ? new[] { "03", "07" } : r.Mode == 0x14 ? new[] { "19020C" } : new[] { r.Cmd };
                foreach (var c in cmds)
                    yield return new OBDRequest(c) { ECUHeader = r.ECUHeader };
            }
        }

        async void Run(DTCMode mode, IProgress<string> progress)
        {
            Mode = mode;
            lock (found) found.Clear();
            ResetErrors();
            // Deduplicates on header plus command, since the mapping above can turn several stored
            // requests of one unit into the same request.
            var requests = RequestsFor(mode).GroupBy(r => r.ECUHeader + " " + r.Cmd).Select(g => g.First()).ToList();
            await Task.WhenAll(requests.Select(async request =>
            {
                var replies = await Session.OBDReader.SendRequestAsync(request);
                // A positive reply's first byte is the request's mode plus 0x40; one such reply is
                // enough.
                bool ok = replies.Any(d => d.Value[0] == (byte)(request.Mode + 0x40));
                if (!ok)
                    lock (Errors) Errors.Add($"{request.ECUHeader} {request.Cmd}: {request.Error?.Message ?? request.CANResponseHasNegativeResponse(request.ReceivedResponse)?.Message ?? request.ReceivedResponse}");
                else if (mode == DTCMode.Read)
                    lock (found)
                        foreach (var reply in replies)
                            DTCDecoder.Decode(reply.Value, found, request, reply.Key);
                progress.Report(request.ECUHeader);
            }));
            Finished?.Invoke();
        }
    }
}
