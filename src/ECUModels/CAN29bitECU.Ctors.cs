namespace CaltaZo.ECUModels
{
    internal partial class CAN29bitECU
    {
        /// <summary>A 29-bit unit with the default priority "18" and protocol 8; its headers are set by the subclass.</summary>
        public CAN29bitECU()
        {
        }
    }
}
