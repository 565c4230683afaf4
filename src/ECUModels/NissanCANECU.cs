/*
 * Registers one Nissan CAN 11-bit ECU using request 7E0 and response 7E8. Construction is
 * delegated entirely to the base class.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class NissanCANECU : CAN11bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new NissanCANECU("ECU", "7E0", "7E8")
        };

        public NissanCANECU(string name, string request, string response) 
            : base(name, request, response)
        {
        }
    }
}
