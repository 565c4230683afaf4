/*
 * Lists two Mazda CAN 11-bit ECUs, ECU and ABS, each with its own request and response identifier.
 * The constructor only forwards them to the base class.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class MazdaECUCAN11bit : CAN11bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new MazdaECUCAN11bit("ECU", "7E0", "7E8"),
            new MazdaECUCAN11bit("ABS", "720", "728"),
        };

        public MazdaECUCAN11bit(string name, string request, string response)
            : base(name, request, response)
        {
        }
    }
}
