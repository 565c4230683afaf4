/*
 * Merges several OBD requests into one: it adopts the first non-null CAN ID, fills CanFrames only
 * when such an ID exists, and maps characters 2–3 of each command to its CommandID.
 */
using CaltaZo.OBD2.PIDS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CaltaZo.OBD2
{
    public partial class OBDMultiRequest : OBDRequest
    {

        public Dictionary<string, Int16> Commands { get; protected set; }
        [JsonIgnore]
        public String[] CanFrames { get; private set; }
        public Dictionary<string, List<PID>> PIDs { get; private set; }
        public int ExpectedDataLength { get; protected set; }

        public OBDMultiRequest(List<OBDRequest> requests, bool repeat, int expectedLength)
            : base(repeat)
        {
            IsMultirequest = true;
            ExpectedDataLength = expectedLength;
            PIDs = new Dictionary<string, List<PID>>();
            // Null when no request carries a CAN ID; CanFrames then stays null.
            canID = requests.FirstOrDefault(req => req.canID != null)?.canID;
            if(canID == null)
            {
                Commands = new Dictionary<string, Int16>();
            }
            else
            {
                Commands = new Dictionary<string, Int16>();
                CanFrames = new string[requests.Count];
                for (int i = 0; i < requests.Count; i++)
                {
                    // Covers every request, even those later skipped for a different CAN ID.
                    CanFrames[i] = requests[i].Command.Substring(0, 2);
                }
            }
            FillPIDs();
            for (int i = 0; i < requests.Count; i++)
            {
                // Requests without a CAN ID are accepted; the first differing ID ends the loop, so
                // later requests get no RepeatIndex.
                if (requests[i].canID != null && canID != requests[i].canID)
                {
                    break;
                }

                requests[i].RepeatIndex = i;
                // For Command "010C" the key is "0C"; a duplicate key keeps the first request's
                // CommandID.
                string pid = requests[i].Command.Substring(2, 2);
                if (!Commands.ContainsKey(pid))
                {
                    Commands.Add(requests[i].Command.Substring(2, 2), requests[i].CommandID);
                }
            }
        }
    }
}
