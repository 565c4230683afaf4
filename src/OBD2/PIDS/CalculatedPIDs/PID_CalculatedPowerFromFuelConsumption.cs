/*
 * A public CalculatedPIDV2 subclass whose only state is a reference to a
 * PID_CalculatedInstantFuelRate; it overrides Initialize.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    public class PID_CalculatedPowerFromFuelConsumption : CalculatedPIDV2
    {
        private PID_CalculatedInstantFuelRate CALC_FUEL_RATE;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
    }
}
