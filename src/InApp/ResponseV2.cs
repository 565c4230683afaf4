/*
 * Has the same write-only shape as Response, with one extra long field for an expiry time.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.InApp
{
    public class ResponseV2
    {
        private string __message;
        private string __orderId;
        private int __result;
        /// <summary>
        /// This field is set only through the expirityTime setter below, and the class declares no
        /// getter for it or for any other field.
        /// </summary>
        private long __expirityTime;

        public string message { [MethodImpl(MethodImplOptions.NoInlining)] set => __message = value; }
        public string orderId { [MethodImpl(MethodImplOptions.NoInlining)] set => __orderId = value; }
        public int result { [MethodImpl(MethodImplOptions.NoInlining)] set => __result = value; }
        public long expirityTime { [MethodImpl(MethodImplOptions.NoInlining)] set => __expirityTime = value; }
    }
}
