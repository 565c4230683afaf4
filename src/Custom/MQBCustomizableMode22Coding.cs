using CaltaZo.Coding;

namespace CaltaZo.Custom
{
    /// <summary>A coding of an MQB unit read (22) and written (2E) at its address, with a group of its own.</summary>
    public class MQBCustomizableMode22Coding : StateCoding
    {
    }
}
