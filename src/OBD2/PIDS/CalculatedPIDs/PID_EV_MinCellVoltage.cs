/*
 * An internal CalculatedPIDV2 subclass that keeps a list of float-valued PID references in cells
 * and overrides Initialize.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_EV_MinCellVoltage : CalculatedPIDV2
    {
        private List<IPIDFloatValue> cells;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
    }
}
