/*
 * Adaptation routine subclass that inherits its option fields and adds nothing.
 */
namespace CaltaZo.Coding.DB.MQB
{
    internal class DSGDQ381AdaptationRoutine : DSGAdaptationRoutine
    {
    }
}
