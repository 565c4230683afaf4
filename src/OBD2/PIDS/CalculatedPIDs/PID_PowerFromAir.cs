/*
 * An internal CalculatedPIDV2 subclass that holds one float-valued PID reference named maf and
 * overrides Initialize.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_PowerFromAir : CalculatedPIDV2
    {
        private IPIDFloatValue maf;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
    }
}
