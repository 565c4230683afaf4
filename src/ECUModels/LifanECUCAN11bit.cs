/*
 * Defines two Lifan CAN 11-bit ECU entries, ECU and EPS. Each one passes a request and a response
 * value to the base constructor.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class LifanECUCAN11bit : CAN11bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new LifanECUCAN11bit("ECU", "11", "19"),
            new LifanECUCAN11bit("EPS", "12", "1A")
        };

        public LifanECUCAN11bit(string name, string request, string response) 
            : base(name, request, response)
        {
        }
    }
}
