namespace CaltaZo.ECUModels
{
    partial class SuzukiCAN
    {
        /// <summary>The unit's adapter setup, AT commands separated by ';' (as KWPECU's protocol), kept as its pre-init.</summary>
        public new string Protocol { set => AdditionalPreInit = value; }
    }
}
