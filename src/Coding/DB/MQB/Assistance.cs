/*
 * Declares an internal static class that holds no members or state.
 */
namespace CaltaZo.Coding.DB.MQB
{
    internal static class Assistance
    {
    }
}
