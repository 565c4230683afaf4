namespace CaltaZo.OBD2
{
    /// <summary>How often a PID's request is sent: Single, once.</summary>
    public enum PollingType { Single }
}
