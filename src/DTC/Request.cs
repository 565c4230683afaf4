namespace CaltaZo.DTC
{
    /// <summary>Markers of the VW TP 2.0 transport replies.</summary>
    static class Request
    {
        /// <summary>Opcode of a positive channel-setup reply in VW TP 2.0.</summary>
        public const string PositiveResponse = "D0";
    }
}
