/*
 * Keeps a named, observable list of OBD reader profiles. Sort reorders the list in place so that
 * supported profiles come first, with ProfileComparer ordering within each group. Clear and Add
 * raise the usual collection-change notifications for bound views.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace CaltaZo.ProfilesV2
{
    public class BrandCollection : ObservableCollection<OBDReaderProfileV2>, INotifyPropertyChanged
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrandCollection() :base()
        {
            
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrandCollection(System.Collections.Generic.IEnumerable<OBDReaderProfileV2> profiles) :base(profiles)
        {
            
        }
        /// <summary>
        /// The list is wrapped in a new ObservableCollection and passed on to the IEnumerable
        /// overload, which copies the items into this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrandCollection(System.Collections.Generic.List<OBDReaderProfileV2> profiles) : this(new ObservableCollection<OBDReaderProfileV2>(profiles))
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrandCollection(string name) : base()
        { 
            Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrandCollection(string name, System.Collections.Generic.IEnumerable<OBDReaderProfileV2> profiles) :this(profiles)
        {
            Name = name;
        }
        /// <summary>
        /// Because profiles is a List here, this(profiles) resolves to the List overload rather
        /// than the IEnumerable one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrandCollection(string name, System.Collections.Generic.List<OBDReaderProfileV2> profiles) :this(profiles)
        {
            Name = name;
        }

        private string _Name = null;
        public string Name { get => _Name; [MethodImpl(MethodImplOptions.NoInlining)] set => _Name = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Sort()
        {
            var orderer = new ProfileComparer();
            // OrderByDescending on a bool puts true (supported) before false. ToList materializes
            // the result before Clear runs; the query is lazy over this same collection, so
            // clearing first would leave nothing to re-add.
            var list = this.OrderByDescending(x => x.IsSupported(false)).ThenBy(d => d, orderer).ToList();
            Clear();
            foreach (var item in list)
            {
                Add(item);
            }
        }
    }
}
