/*
 * Unlike its neighbours, this class declares no base class and so is not a CalculatedPIDV2; its
 * only member is a parameterless constructor.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.OBD2.PIDS.CalculatedPIDs
{
    internal class PID_EV_PrimaryMotorPower
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PID_EV_PrimaryMotorPower()
        {
        }
    }
}
