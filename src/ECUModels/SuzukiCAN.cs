/*
 * Registers one Suzuki CAN 11-bit ECU at 7E0 and 7E8. Its Protocol initializer supplies a
 * semicolon-separated command string after the base constructor runs.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    partial class SuzukiCAN : CAN11bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new SuzukiCAN("ECU", "7E0", "7E8") { Protocol = "ATD1;ATSP6;ATSHF7;ATFCSHF7;" },
        };

        public SuzukiCAN(string name, string request, string response) 
            : base(name, request, response)
        {
        }
    }
}
