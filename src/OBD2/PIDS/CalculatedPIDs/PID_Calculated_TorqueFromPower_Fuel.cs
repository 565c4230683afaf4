/*
 * A public CalculatedPIDV2 subclass that holds float-valued PID references named POWER and RPM and
 * overrides Initialize.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    public class PID_Calculated_TorqueFromPower_Fuel : CalculatedPIDV2
    {
        private IPIDFloatValue POWER;
        private IPIDFloatValue RPM;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
    }
}
