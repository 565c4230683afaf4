/*
 * Defines a CAN 29-bit ECU whose TestELMDevice and ECUExists setters ignore every assignment.
 */
using CaltaZo.OBD2;

namespace CaltaZo.ECUModels
{
    class OBD2Can29bitECU : CAN29bitECU
    {
        public override bool TestELMDevice { set { } }
        public override bool ECUExists { protected set { } }
    }
}
