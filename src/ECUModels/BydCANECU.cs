/*
 * Builds a CAN ECU from a name and request value, holding its open-session, read-DTC and clear-DTC
 * commands as lists; a static property exposes an empty ECU list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace CaltaZo.ECUModels
{
    class BydCANECU : CAN11bitECU
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BydCANECU(string name, int request, string openSession = "1001", string[] readDTCCommands = null, string[] clearDTCCommands = null)
            : base(name)
        {
            Request = request;
            OpenSessionCommands = new List<string> { openSession };
            // A null command array leaves its list null, not empty.
            ReadDTCCommands = readDTCCommands?.ToList();
            ClearDTCCommands = clearDTCCommands?.ToList();
        }
        /// <summary>
        /// Every read builds a new, empty list.
        /// </summary>
        public static IReadOnlyList<IECU> ECUs => new List<IECU> {
        }.Select(a => a as IECU).ToList();
    }
}
