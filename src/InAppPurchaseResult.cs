/*
 * Outcomes of a product purchase, as reported to its caller.
 */
namespace CaltaZo
{
    public enum InAppPurchaseResult { PURCHASE_SUCCESSFUL, PURCHASE_CANCELLED, PURCHASE_FAILED }
}
