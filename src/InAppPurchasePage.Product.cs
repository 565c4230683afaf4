using Xamarin.Essentials;

namespace CaltaZo
{
    public partial class InAppPurchasePage
    {
        /// <summary>Remembers the product that was bought.</summary>
        void HandleProduct(string productId) => Preferences.Set("PurchaseProductId", productId);
    }
}
