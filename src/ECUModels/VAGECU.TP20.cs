namespace CaltaZo.ECUModels
{
    internal partial class VAGECU
    {
        /// <summary>The unit is reached by VW TP 2.0: the car has TP 2.0 units and this one has a TP 2.0 address ("0000" or empty: none).</summary>
        bool VWTP20working => HasVWTP20Support && !string.IsNullOrEmpty(tp20Address) && tp20Address != "0000";

        /// <summary>The unit's programming data as it last answered it.</summary>
        public byte[] ProgrammingDataRaw { get; private set; }
    }
}
