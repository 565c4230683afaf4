/*
 * Replaces the whole content with the given items, in their order.
 */
using System.Collections.Generic;

namespace CaltaZo
{
    public partial class SmartCollection<T>
    {
        public void ReplaceRange(IEnumerable<T> range)
        {
            // Copying first matters when range is built from this collection: Clear would
            // otherwise empty the source before it is read.
            var items = new List<T>(range);
            Clear();
            foreach (var item in items)
                Add(item);
        }
    }
}
