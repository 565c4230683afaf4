namespace CaltaZo.OBD2.PIDS
{
    /// <summary>A PID the user defined or overrode; its data and decoding are PIDInfo's (the custom PID list's entries).</summary>
    public abstract partial class CustomPID : PIDWithFloatValueFormula
    {
    }
}
