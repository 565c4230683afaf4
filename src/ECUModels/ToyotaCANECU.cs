/*
 * Lists two Toyota CAN 11-bit ECUs, ECU and ABS, each with its own request and response
 * identifier, forwarded unchanged to the base class.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class ToyotaCANECU : CAN11bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new ToyotaCANECU("ECU", "7E0", "7E8"),
            new ToyotaCANECU("ABS", "7B0", "7B8"),
        };

        public ToyotaCANECU(string name, string request, string response) 
            : base(name, request, response)
        {
        }
    }
}
