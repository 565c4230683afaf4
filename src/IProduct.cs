/*
 * Describes a store product for in-app purchase: its id, name, description, display price text,
 * numeric price and currency code.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo
{
    public partial interface IProduct
    {
        string ProductID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        string ProductName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        string ProductDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        string LocalizedPriceString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// A whole number, not a decimal; its unit isn't defined here, so show LocalizedPriceString
        /// rather than formatting this.
        /// </summary>
        long Price
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        string CurrencyCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }
    }
}
