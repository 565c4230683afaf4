/*
 * Defines a KWP ECU with an empty parameterless constructor and no members of its own.
 */
using CaltaZo.OBD2;

namespace CaltaZo.ECUModels
{
    class OBD2KWPECU : KWPECU
    {
        public OBD2KWPECU()
        {
        }
    }
}
