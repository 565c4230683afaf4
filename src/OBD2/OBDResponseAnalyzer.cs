namespace CaltaZo.OBD2
{
    /// <summary>
    /// Internal, so visible only within this assembly.
    /// </summary>
    internal partial class OBDResponseAnalyzer
    {
        
    }
}
