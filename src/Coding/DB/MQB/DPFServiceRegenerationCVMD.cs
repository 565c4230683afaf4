/*
 * Subclass of the regeneration procedure that adds no members of its own.
 */
namespace CaltaZo.Coding.DB.MQB
{
    internal class DPFServiceRegenerationCVMD : DPFServiceRegeneration
    {
    }
}
