/*
 * Holds a brand name and a description text as one pair; the constructor passes both arguments
 * through the write-only Brand and Description setters, which store them unchanged in private
 * fields.
 */
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace CaltaZo.DTC
{
    public class BrandAndDescription
    {
        private string brand;
        private string description;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrandAndDescription(string brand, string description)
        {
            Brand = brand;
            Description = description;
        }

        public string Brand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                brand = value;
            }
        }

        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                description = value;
            }
        }
    }
}
