using System.Collections.Generic;
using System.Linq;

namespace CaltaZo
{
    public partial class SmartCollection<T>
    {
        /// <summary>Replaces count items from index with the given ones.</summary>
        public void ReplaceRange(int index, int count, IEnumerable<T> items)
        {
            for (int i = 0; i < count; i++)
                RemoveAt(index);
            foreach (var item in items.ToList())
                Insert(index++, item);
        }
    }
}
