namespace CaltaZo
{
    /// <summary>The purchase page of the paid version, as the chart page names it.</summary>
    public partial class BuyProPage : InAppPurchasePage
    {
    }
}
