/*
 * Declares an internal static class whose body holds no members.
 */
namespace CaltaZo.Coding.DB.MQB
{
    internal static class Brakes
    {
    }
}
