/*
 * An internal CalculatedPIDV2 subclass that holds float-valued PID references named BATT_POWER and
 * SPEED and overrides Initialize.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_EV_InstantConsumptioKMKWH : CalculatedPIDV2
    {
        private IPIDFloatValue BATT_POWER;
        private IPIDFloatValue SPEED;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
    }
}
