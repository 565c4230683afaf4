/*
 * Wraps the store's billing calls for the app. The single shared instance fetches the two listed
 * products, wraps each one as an IProduct, and reports them on the main thread through
 * ProductsReceived and the one-shot ProductsReceivedOnce. If the fetch fails, it sends the
 * exception's message through Error instead. Purchase and restore await the store, raise
 * ActionFinished and pass on the store's answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Billing;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The app's purchase module: asks the store for its products, buys and restores them.</summary>
    public partial class InAppPurchaseModuleManager : ICustomInAppManager
    {
        static InAppPurchaseModuleManager instance;
        /// <summary>
        /// Every caller shares the instance made on the first call, so handlers added anywhere hear
        /// the same store replies.
        /// </summary>
        public static InAppPurchaseModuleManager Instance() => instance ??= new InAppPurchaseModuleManager();

        /// <summary>The products the app sells; premium and merge products are restored by their own id.</summary>
        public static readonly string[] ProductIds = { "premium", "merge" };

        public Label LabelConsole;
        public string DebugString = "";

        public event EventHandler<string> Error;
        public event EventHandler ActionFinished;
        public event ProductsReceivedEvent ProductsReceived;
        public event ProductsReceivedEvent ProductsReceivedOnce;

        public async Task InitializeStoreAsync()
        {
            List<IProduct> products;
            try
            {
                products = (await Store.GetProductsAsync(ProductIds)).Select(p => (IProduct)new Product(p)).ToList();
            }
            catch (Exception ex)
            {
                // On failure, no product event fires; only Error gets the message.
                Device.BeginInvokeOnMainThread(() => Error?.Invoke(this, ex.Message));
                return;
            }
            Device.BeginInvokeOnMainThread(() =>
            {
                ProductsReceived?.Invoke(products, DebugString);
                // The once-handlers are taken and cleared before they run, so a handler that
                // subscribes again during the call waits for the next product list instead of
                // running now.
                var once = ProductsReceivedOnce;
                ProductsReceivedOnce = null;
                once?.Invoke(products, DebugString);
            });
        }

        public async Task<InAppPurchaseResult> PurchaseProductForKey(string productId)
        {
            var paid = await Store.PurchaseAsync(productId);
            ActionFinished?.Invoke(this, EventArgs.Empty);
            // The store's yes/no answer maps only to success or failure; PURCHASE_CANCELLED is
            // never returned here.
            return paid ? InAppPurchaseResult.PURCHASE_SUCCESSFUL : InAppPurchaseResult.PURCHASE_FAILED;
        }

        public async Task<bool> RestorePurchaseProductForKey(string productId)
        {
            var paid = await Store.RestoreAsync(productId);
            ActionFinished?.Invoke(this, EventArgs.Empty);
            return paid;
        }

        class Product : IProduct
        {
            readonly StoreProduct p;
            public Product(StoreProduct p) => this.p = p;
            public string ProductID => p.ProductId;
            public string ProductName => p.Title;
            public string ProductDescription => p.Description;
            public string LocalizedPriceString => p.Price;
            public long Price => p.PriceMicros;
            public string CurrencyCode => p.CurrencyCode;
            public string LocalizedPriceSuffix => "";
        }
    }
}
