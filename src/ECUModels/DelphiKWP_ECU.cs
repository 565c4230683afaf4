/*
 * Subclass of KWPECU built from a name and a single header string; its static ECUs list has no
 * initializer.
 */
using CaltaZo.OBD2;
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class DelphiKWP_ECU : KWPECU
    {
        public DelphiKWP_ECU(string name, string header)
        {
           
        }

        public static IReadOnlyList<IECU> ECUs { get;}
    }
}
