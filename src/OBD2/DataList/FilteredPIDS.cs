/*
 * Keeps the full row list and refills the observable collection with the matching rows each time
 * the filter text is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaZo.ViewModels;

namespace CaltaZo.OBD2.DataList
{
    /// <summary>The rows a scan-list selector offers, narrowed to those whose name holds the filter text (case ignored).</summary>
    public class FilteredPIDS : ObservableCollection<PIDProxy>
    {
        readonly List<PIDProxy> all;
        string filter;

        public FilteredPIDS(IEnumerable<PIDProxy> collection) : base(collection)
        {
            // A copy of all rows is kept, because filtering clears the collection itself.
            all = collection.ToList();
            PIDProxy.SetOtherList(all, PIDList.ImperialUnits);
        }

        public string Filter
        {
            get => filter;
            set
            {
                filter = value;
                // An empty or null filter brings back every row, in the original order.
                Clear();
                foreach (var row in all.Where(r => string.IsNullOrEmpty(filter) || (r.Name ?? "").IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0))
                    Add(row);
            }
        }
    }
}
