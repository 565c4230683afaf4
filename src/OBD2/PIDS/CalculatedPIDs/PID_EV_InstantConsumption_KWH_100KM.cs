/*
 * An internal CalculatedPIDV2 subclass that holds a single float-valued PID reference,
 * EV_INSTANT_CONSUMPTION_KM_KWH, and overrides Initialize.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_EV_InstantConsumption_KWH_100KM : CalculatedPIDV2
    {
        private IPIDFloatValue EV_INSTANT_CONSUMPTION_KM_KWH;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
    }
}
