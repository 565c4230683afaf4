namespace CaltaZo.OBD2
{
    /// <summary>What a unit's command does: an OBD service (03 read codes, 04 clear codes), a service 22 data read, or a command given as it is.</summary>
    public enum OBD2Request
    {
        Manual,
        Mode03,
        Mode04,
        Partial22
    }
}
