/*
 * An internal CalculatedPIDV2 subclass with a stopwatch, a double accumulator S and an RPM source.
 * ResetValues writes the string "0" into entry 9800 of the shared PID set rather than changing
 * these fields.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_TotalDistance : CalculatedPIDV2
    {
        private Stopwatch sw;
        private double S;
        private IPIDFloatValue RPM;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ResetValues()
        {
            g_PID_SET[9800].SetValue("0");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
        }
    }
}
