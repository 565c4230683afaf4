/*
 * Registers one Mitsubishi CAN 11-bit ECU using request 7E0 and response 7E8. Construction is
 * delegated entirely to the base class.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class MitsubishiCANECU : CAN11bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new MitsubishiCANECU("ECU", "7E0", "7E8")
        };

        public MitsubishiCANECU(string name, string request, string response) 
            : base(name, request, response)
        {
        }
    }
}
