// Stands in for the phone's app store billing service: it lists the products asked for (with no price) and takes no payment, so every purchase and restore answers unpaid; only a test's own call to SetPurchased marks a product paid.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Billing
{
    public class StoreProduct
    {
        public string ProductId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Price { get; set; } = "";
        public long PriceMicros { get; set; }
        public string CurrencyCode { get; set; } = "";
    }

    public static class Store
    {
        static readonly HashSet<string> paid = new HashSet<string>();

        public static Task<List<StoreProduct>> GetProductsAsync(IEnumerable<string> productIds) =>
            Task.FromResult(productIds.Select(id => new StoreProduct { ProductId = id, Title = id, Description = id }).ToList());

        public static Task<bool> PurchaseAsync(string productId) { lock (paid) return Task.FromResult(productId != null && paid.Contains(productId)); }
        public static Task<bool> RestoreAsync(string productId) => PurchaseAsync(productId);

        public static void SetPurchased(string productId) { lock (paid) paid.Add(productId); }
    }
}
