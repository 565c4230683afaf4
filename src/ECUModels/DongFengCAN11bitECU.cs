/*
 * Subclass of the 11-bit CAN ECU built from a name plus request and response strings, with a
 * static ECUs list that has no initializer.
 */
using CaltaZo.OBD2;
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class DongFengCAN11bitECU : CAN11bitECU
    {
        public DongFengCAN11bitECU(string name, string request, string response)
        {
        }

        public static IReadOnlyList<IECU> ECUs { get; }
    }
}
