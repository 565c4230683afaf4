/*
 * An internal static class with an empty body and no fields.
 */
namespace CaltaZo.Coding.DB.MQB
{
    internal static class Climate
    {
    }
}
