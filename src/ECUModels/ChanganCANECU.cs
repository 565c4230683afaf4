/*
 * Subclass of the 11-bit CAN ECU whose constructor takes one open-session, one read and one clear
 * command; its static ECUs list has no initializer.
 */
using CaltaZo.OBD2;
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class ChanganCANECU : CAN11bitECU
    {
        public ChanganCANECU(string name, string requestHeader, string responseHeader, string openSessionCommand, string readCommand, string clearCommand)
        {
        }

        public static IReadOnlyList<IECU> ECUs{ get; }
    }
}
