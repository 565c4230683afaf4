/*
 * Lists two UAZ CAN 11-bit ECUs, ECU and Cluster, each with its own request and response
 * identifier passed to the base constructor.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class UAZCAN11bit : CAN11bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new UAZCAN11bit("ECU", "704", "784"),
            new UAZCAN11bit("Cluster", "767", "787")
        };

        public UAZCAN11bit(string name, string request, string response) 
            : base(name, request, response)
        {
        }
    }
}
