/*
 * Requests a review; forceOpenMarket lets the caller ask for the market to open.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo
{
    public interface IRequestReview
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Request(bool forceOpenMarket);
    }
}
