namespace CaltaZo
{
    public partial interface IProduct
    {
        /// <summary>Text shown after the price (a subscription's period); empty for one-time products.</summary>
        string LocalizedPriceSuffix { get; }
    }
}
