/*
 * Registers one CAN 11-bit ECU entry that sends on 7DF and expects replies from 7E8. Both values
 * are handed to the base constructor.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class MGZSEV : CAN11bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new MGZSEV("ECU", "7DF", "7E8")
        };

        public MGZSEV(string name, string request, string response) 
            : base(name, request, response)
        {
        }
    }
}
