/*
 * An internal CalculatedPIDV2 subclass that holds one float-valued PID reference, FuelUsedPID, and
 * overrides Initialize.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_TotalFuelUsedStatistics : CalculatedPIDV2
    {
        private IPIDFloatValue FuelUsedPID;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
    }
}
