namespace CaltaZo.ECUModels
{
    internal partial class CAN11bitECU
    {
        public CAN11bitECU()
        {
        }

        public CAN11bitECU(string name)
        {
            Name = name;
        }

        /// <summary>A unit addressed with requestHeader (AT SH) that answers with responseHeader, e.g. "7E0"/"7E8".</summary>
        public CAN11bitECU(string name, string requestHeader, string responseHeader) : this(name)
        {
            RequestHeader = requestHeader;
            ResponseHeader = responseHeader;
        }

        /// <summary>The request CAN id as a number; sets RequestHeader to its hex form, e.g. 0x7E0 gives "7E0".</summary>
        public int Request
        {
            get => requestHeader == null ? 0 : System.Convert.ToInt32(requestHeader, 16);
            set => requestHeader = value.ToString("X3");
        }
    }
}
