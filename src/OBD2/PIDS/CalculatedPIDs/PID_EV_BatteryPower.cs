/*
 * An internal CalculatedPIDV2 subclass that keeps float-valued PID references named VOLTAGE and
 * CURRENT and overrides Initialize.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_EV_BatteryPower : CalculatedPIDV2
    {
        private IPIDFloatValue VOLTAGE;
        private IPIDFloatValue CURRENT;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
    }
}
