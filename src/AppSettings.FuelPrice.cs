namespace CaltaZo
{
    public partial class AppSettings
    {
        /// <summary>The fuel price per litre, as the fuel settings keep it.</summary>
        public static void SetFuelPrice(float price) => Session.Settings.FuelPriceForLitre = (decimal)price;
        public static float GetFuelPrice() => (float)Session.Settings.FuelPriceForLitre;
    }
}
