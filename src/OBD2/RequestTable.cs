namespace CaltaZo.OBD2
{
    public static partial class RequestTable
    {
        /// <summary>The unit of the PID a request reads; empty for other requests.</summary>
        public static string GetUnit(OBDRequest request) => request?.Response?.Unit ?? "";
    }
}
