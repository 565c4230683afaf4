/*
 * An internal CalculatedPIDV2 subclass with no fields of its own that overrides only Initialize.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_CalculatedRpmX1000 : CalculatedPIDV2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
    }
}
