/*
 * Service procedure subclass whose only member is a private adaptation option field.
 */
using CaltaZo.OBD2;

namespace CaltaZo.Coding.DB.MQB
{
    internal class ControlSupplyVoltageTest : MQBServiceProcedure
    {
        private MQBAdaptationOption startOption;
    }
}
