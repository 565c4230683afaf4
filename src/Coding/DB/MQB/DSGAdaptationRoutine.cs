/*
 * Service procedure base that gives subclasses protected start and cancel adaptation option
 * fields.
 */
using CaltaZo.OBD2;

namespace CaltaZo.Coding.DB.MQB
{
    internal class DSGAdaptationRoutine : MQBServiceProcedure
    {
        protected MQBAdaptationOption startOption;
        protected MQBAdaptationOption cancelOption;
    }
}
