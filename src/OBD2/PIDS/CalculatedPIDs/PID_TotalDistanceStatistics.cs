/*
 * An internal CalculatedPIDV2 subclass that holds a float-valued DistancePID reference and
 * overrides both Initialize and ResetValues.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_TotalDistanceStatistics : CalculatedPIDV2
    {
        private IPIDFloatValue DistancePID;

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
