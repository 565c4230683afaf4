/*
 * Registers one Renault KWP ECU with tester address 81, ECU address 12 and protocol AT SP 20. It
 * has no read commands and two open-session commands, 1080 and 10C0, all passed unchanged to the
 * base.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class RenaultKWPECU : KWPECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[] {
            new RenaultKWPECU(
                "ECU",
                "81",
                "12",
                "AT SP 20",
                null,
                new[]
                {
                    "1080",
                    "10C0"
                })
        };

        public RenaultKWPECU(string name, string testerAddress, string ecuAddress, string protocol,
            string[] readCommands = null, string[] openSessionCommands = null)
            : base(name, testerAddress, ecuAddress, protocol, readCommands, openSessionCommands)
        {
        }
    }
}
