namespace CaltaZo.InApp
{
    public partial class RuDetector
    {
        /// <summary>The calling code of the SIM operator's country; 0 when the phone reports none.</summary>
        static int GetCurrentMobileOperatorCountry() => 0;
    }
}
