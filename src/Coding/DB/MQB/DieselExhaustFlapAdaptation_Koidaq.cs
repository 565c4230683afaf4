/*
 * Derives from the regeneration procedure and keeps its option and status fields unchanged.
 */
namespace CaltaZo.Coding.DB.MQB
{
    internal class DieselExhaustFlapAdaptation_Koidaq : DPFServiceRegeneration
    {
    }
}
