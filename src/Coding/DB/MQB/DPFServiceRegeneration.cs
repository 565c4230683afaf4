/*
 * Base class for several procedures, giving them protected start and cancel option fields and two
 * status string fields.
 */
using CaltaZo.OBD2;

namespace CaltaZo.Coding.DB.MQB
{
    internal class DPFServiceRegeneration : MQBServiceProcedure
    {
        protected MQBAdaptationOption startOption;
        protected MQBAdaptationOption cancelOption;

        protected string status_string_0102;
        protected string status_string_0104;
    }
}
