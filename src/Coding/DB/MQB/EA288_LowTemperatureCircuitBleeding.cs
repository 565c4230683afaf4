/*
 * Gets the regeneration procedure's fields through inheritance and declares nothing further.
 */
namespace CaltaZo.Coding.DB.MQB
{
    internal class EA288_LowTemperatureCircuitBleeding : DPFServiceRegeneration
    {
    }
}
