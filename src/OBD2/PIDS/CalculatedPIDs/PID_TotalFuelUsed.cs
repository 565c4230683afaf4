/*
 * An internal CalculatedPIDV2 subclass that keeps an instant fuel-rate PID, a stopwatch and an
 * accumulator S. ResetValues writes the string "0" into entry 9801 of the shared PID set instead
 * of changing these fields.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_TotalFuelUsed : CalculatedPIDV2
    {
        private PID_CalculatedInstantFuelRate PID_FuelRate;
        private Stopwatch sw;
        private double S;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ResetValues()
        {
            g_PID_SET[9801].SetValue("0");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {         
        }
    }
}
