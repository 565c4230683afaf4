/*
 * An internal CalculatedPIDV2 subclass that keeps two float-valued PID references, VOLTAGE and
 * CURRENT, and overrides Initialize.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_Calculated_EV_CharghingPower : CalculatedPIDV2
    {
        private IPIDFloatValue VOLTAGE;
        private IPIDFloatValue CURRENT;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
    }
}
