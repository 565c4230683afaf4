/*
 * Callbacks for in-app purchases: a product list arrives, or a purchase ends with a result; each
 * ends with a text argument that defaults to empty.
 */
using System.Collections.Generic;

namespace CaltaZo
{
    public delegate void ProductsReceivedEvent(List<IProduct> products, string DebugString = "");
    public delegate void PurchaseCompletedWithResultEvent(string productID, bool Purchased, string ErrorMessage = "");
}
