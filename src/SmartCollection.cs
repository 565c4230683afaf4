/*
 * Observable collection for bindings, built empty, from any sequence or from a list. Each
 * constructor passes its argument to the ObservableCollection base, which copies the items into
 * the new collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CaltaZo
{
    public partial class SmartCollection<T> : ObservableCollection<T>
    {
        public SmartCollection()
            : base()
        {
        }

        public SmartCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }

        public SmartCollection(List<T> list)
            : base(list)
        {
        }

        public void AddRange(IEnumerable<T> range)
        {
        }

        public void Reset(IEnumerable<T> range)
        {
        }
    }
}
