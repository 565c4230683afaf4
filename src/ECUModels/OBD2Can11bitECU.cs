/*
 * Defines a CAN 11-bit ECU whose ECUExists and TestELMDevice setters discard every value assigned
 * to them.
 */
using CaltaZo.OBD2;

namespace CaltaZo.ECUModels
{
    class OBD2Can11bitECU : CAN11bitECU
    {
        public OBD2Can11bitECU() : base()
        {
        }

        public override bool ECUExists { protected set { } }

        public override bool TestELMDevice { set { } }
    }
}
