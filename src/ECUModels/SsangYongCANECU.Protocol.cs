namespace CaltaZo.ECUModels
{
    partial class SsangYongCANECU
    {
        public SsangYongCANECU(string name, string request, string response)
            : this(name, request)
        {
            ResponseHeader = response;
        }

        /// <summary>The unit's adapter setup, AT commands separated by ';' (as KWPECU's protocol), kept as its pre-init.</summary>
        public new string Protocol { set => AdditionalPreInit = value; }
    }
}
