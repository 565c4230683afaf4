/*
 * An internal CalculatedPIDV2 subclass that keeps float-valued PID references named TORQUE and RPM
 * and overrides Initialize.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_PowerFromRPMAndTorque : CalculatedPIDV2
    {
        private IPIDFloatValue TORQUE;
        private IPIDFloatValue RPM;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
    }
}
