/*
 * Builds a Toyota gateway ECU from a name and an extended address, with one Partial22 read,
 * 22B040, as its only read command.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class ToyotaCANGatewayECU : CAN11bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new ToyotaCANGatewayECU("Gateway", "750"),
        };

        public ToyotaCANGatewayECU(string name, string extendedAddress) 
            : base(name)
        {
            // The extended address is appended to a fixed prefix, so "750" ends the format with
            // 750.
            RequestFormat = "74102700002000002000" + extendedAddress;
            ReadCommands = new OBD2.OBDRequest[]
            {
                new OBD2.OBDRequest(OBD2.OBD2Request.Partial22, "Read Gateway", "22B040")
            };
        }
    }
}
