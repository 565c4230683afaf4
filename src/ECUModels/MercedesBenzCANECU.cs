/*
 * Registers a single CAN 11-bit ECU entry using request 7DF and response 7E8. The constructor
 * forwards its three arguments to the base.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class MercedesBenzCANECU : CAN11bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new MercedesBenzCANECU("ECU", "7DF", "7E8")
        };

        public MercedesBenzCANECU(string name, string request, string response) 
            : base(name, request, response)
        {
        }
    }
}
