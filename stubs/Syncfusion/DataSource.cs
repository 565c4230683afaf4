// Stand-in for Syncfusion's Xamarin DataSource library (Syncfusion.DataSource, its Extensions, Syncfusion.Data.Extensions): filters, sorts and groups a source list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Syncfusion.DataSource.Extensions;

namespace Syncfusion.DataSource
{
    public enum ListSortDirection { Ascending, Descending }

    public class SortDescriptor
    {
        public string PropertyName { get; set; }
        public ListSortDirection Direction { get; set; }
        // Given the two property values (the items themselves when PropertyName is empty).
        public IComparer<object> Comparer { get; set; }
    }

    public class SortComparer
    {
        public string PropertyName { get; set; }
        public IComparer<object> Comparer { get; set; }
    }

    public class GroupDescriptor
    {
        public string PropertyName { get; set; }
        public Func<object, object> KeySelector { get; set; }
    }

    public class DataSource : IDisposable, IEnumerable
    {
        IEnumerable source;
        Predicate<object> filter;
        IComparer<object> sortComparer;

        public DataSource()
        {
            SortDescriptors.CollectionChanged += (s, e) => Refresh();
            GroupDescriptors.CollectionChanged += (s, e) => Refresh();
            SortComparers.CollectionChanged += (s, e) => Refresh();
        }

        public IEnumerable Source
        {
            get => source;
            set
            {
                if (source is INotifyCollectionChanged o) o.CollectionChanged -= SourceChanged;
                source = value;
                if (source is INotifyCollectionChanged n) n.CollectionChanged += SourceChanged;
                Refresh();
            }
        }

        public ObservableCollection<SortDescriptor> SortDescriptors { get; } = new ObservableCollection<SortDescriptor>();
        public ObservableCollection<GroupDescriptor> GroupDescriptors { get; } = new ObservableCollection<GroupDescriptor>();
        public ObservableCollection<SortComparer> SortComparers { get; } = new ObservableCollection<SortComparer>();
        public IComparer<object> SortComparer { get => sortComparer; set { sortComparer = value; Refresh(); } }
        public Predicate<object> Filter { get => filter; set => filter = value; }

        // The items shown: filtered, sorted, in group order.
        public IList<object> DisplayItems { get; private set; } = new List<object>();
        public IList<object> Items => DisplayItems;
        // A list shows the displayed items of a data source set as its DataSource.
        public IEnumerator GetEnumerator() => DisplayItems.GetEnumerator();
        public IList<GroupResult> Groups { get; private set; } = new List<GroupResult>();

        public void RefreshFilter() => Refresh();

        void SourceChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

        object Key(GroupDescriptor g, object item) => g.KeySelector != null ? g.KeySelector(item) : P.Get(item, g.PropertyName);

        public void Refresh()
        {
            var items = (source?.Cast<object>() ?? Enumerable.Empty<object>()).Where(i => filter == null || filter(i)).ToList();
            var comparers = new List<Comparison<object>>();
            foreach (var g in GroupDescriptors) comparers.Add((a, b) => P.Compare(Key(g, a), Key(g, b)));
            foreach (var d in SortDescriptors)
            {
                var c = d.Comparer ?? SortComparers.FirstOrDefault(x => x.PropertyName == d.PropertyName)?.Comparer;
                int sign = d.Direction == ListSortDirection.Descending ? -1 : 1;
                comparers.Add((a, b) =>
                {
                    object x = P.Get(a, d.PropertyName), y = P.Get(b, d.PropertyName);
                    return sign * (c != null ? c.Compare(x, y) : P.Compare(x, y));
                });
            }
            if (sortComparer != null) comparers.Add(sortComparer.Compare);
            if (comparers.Count > 0)
            {
                // Stable sort: equal items keep their source order.
                var index = items.Select((o, i) => (o, i)).ToList();
                index.Sort((a, b) =>
                {
                    foreach (var c in comparers) { int r = c(a.o, b.o); if (r != 0) return r; }
                    return a.i.CompareTo(b.i);
                });
                items = index.Select(t => t.o).ToList();
            }
            var groups = new List<GroupResult>();
            // With several group descriptors, this stub builds one flat level of groups keyed by
            // the first descriptor's key. Syncfusion's DataSource instead nests a level of groups
            // for each descriptor.
            if (GroupDescriptors.Count > 0)
                foreach (var grp in items.GroupBy(i => string.Join("/", GroupDescriptors.Select(g => Key(g, i)))))
                    groups.Add(new GroupResult { Key = Key(GroupDescriptors[0], grp.First()), Items = grp.ToList() });
            Groups = groups;
            DisplayItems = items;
        }

        public void Dispose()
        {
            Source = null;
            filter = null;
        }
    }
}

namespace Syncfusion.DataSource.Extensions
{
    public class GroupResult
    {
        public object Key { get; set; }
        public IList<object> Items { get; set; }
        public int Count => Items?.Count ?? 0;
    }
}

namespace Syncfusion.Data.Extensions
{
    public static class EnumerableExtensions
    {
        // The items of a list source, in order.
        public static List<object> ToDataSourceEnumerator(this IEnumerable source) => source?.Cast<object>().ToList() ?? new List<object>();
    }
}
