/*
 * An internal CalculatedPIDV2 subclass that holds a float-valued FuelMoneyPID reference and
 * overrides both Initialize and ResetValues of the base class.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_FuelMoneyStatistics : CalculatedPIDV2
    {
        private IPIDFloatValue FuelMoneyPID;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ResetValues()
        {
        }
    }
}
