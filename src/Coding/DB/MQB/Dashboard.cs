/*
 * An empty internal static class; it declares no members.
 */
namespace CaltaZo.Coding.DB.MQB
{
    internal static class Dashboard
    {
    }
}
