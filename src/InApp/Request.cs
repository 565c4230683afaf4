/*
 * Groups the four fields of an in-app purchase request (an iap number, package name, product id
 * and purchase token). Each property has only a setter, so callers can fill the values in, but
 * nothing in this class reads them back out.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.InApp
{
    public class Request
    {
        private int __iap;
        private string __packageName;
        private string __productId;
        private string __purchaseToken;


        public int iap { [MethodImpl(MethodImplOptions.NoInlining)] set => __iap = value;}
        public string packageName { [MethodImpl(MethodImplOptions.NoInlining)] set => __packageName = value; }
        public string productId { [MethodImpl(MethodImplOptions.NoInlining)] set => __productId = value; }
        public string purchaseToken { [MethodImpl(MethodImplOptions.NoInlining)] set => __purchaseToken = value; }
    }
}
