/*
 * Subclass of the 11-bit CAN ECU built from a name plus request and response strings; its static
 * ECUs list has no initializer.
 */
using CaltaZo.OBD2;
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class CheryExeedECU : CAN11bitECU
    {
        public CheryExeedECU(string name, string request, string response)
        {
        }

        public static IReadOnlyList<IECU> ECUs { get; }
    }
}
