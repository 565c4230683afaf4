namespace CaltaZo
{
    /// <summary>Request headers for the adapter's CAN link.</summary>
    public partial class ELM327_WiFi_Driver
    {
        static readonly ELM327_WiFi_Driver bridge = new ELM327_WiFi_Driver();
        public static ELM327_WiFi_Driver GetPythonBridge() => bridge;

        /// <summary>The functional header (7DF, all units); a unit's own header can't be told from an address.</summary>
        public string GenerateReqestHeader(string readAddress, bool functional) => functional ? "7DF" : null;
    }
}
