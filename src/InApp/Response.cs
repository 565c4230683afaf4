/*
 * Carries a purchase reply's message, order id and integer result. Like Request, its properties
 * are write-only and store straight into private backing fields.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.InApp
{
    public class Response
    {
        private string __message;
        private string __orderId;
        private int __result;

        public string message { [MethodImpl(MethodImplOptions.NoInlining)] set => __message = value; }
        public string orderId { [MethodImpl(MethodImplOptions.NoInlining)] set => __orderId = value; }
        public int result { [MethodImpl(MethodImplOptions.NoInlining)] set => __result = value; }
    }
}
