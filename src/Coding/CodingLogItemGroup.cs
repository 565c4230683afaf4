/*
 * Stores a list of CodingLogItem together with the request header, address and VIN that the group
 * exposes through read-only properties.
 */
using System.Collections.Generic;

namespace CaltaZo.Coding
{
    internal class CodingLogItemGroup : List<CodingLogItem>
    {
        private string _RequestHeader;
        private string _Address;
        private string _VIN;
        public string RequestHeader
        {
            get
            {
                return _RequestHeader;
            }
            private set
            {
            }
        }
        public string Address
        {
            get
            {
                return _Address;
            }
            private set
            {
            }
        }
        public string VIN
        {
            get
            {
                return _VIN;
            }
            private set
            {
            }
        }
        /// <summary>
        /// Passes a one-element array to the base list, so every group starts with its first item
        /// already inside.
        /// </summary>
        public CodingLogItemGroup(CodingLogItem firstItem)
            : base(new CodingLogItem[] { firstItem })
        {
        }
    }
}
