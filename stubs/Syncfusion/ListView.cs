// Stand-in for Syncfusion's Xamarin list view (SfListView in Syncfusion.ListView.XForms): holds items, templates and selection over a DataSource; draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using DS = Syncfusion.DataSource.DataSource;

namespace Syncfusion.ListView.XForms
{
    public enum SelectionMode { None, Single, SingleDeselect, Multiple }
    public enum ScrollToPosition { MakeVisible, Start, Center, End }

    public class ItemTappedEventArgs : EventArgs
    {
        public object ItemData { get; set; }
        public Point Position { get; set; }
    }
    public class ItemDoubleTappedEventArgs : ItemTappedEventArgs { }
    public class ItemAppearingEventArgs : EventArgs { public object ItemData { get; set; } }
    public class ItemDisappearingEventArgs : EventArgs { public object ItemData { get; set; } }

    public class TableSummaryRow
    {
        public string Title { get; set; }
    }

    public abstract class LayoutBase
    {
        internal SfListView Owner;
        public void ScrollToRowIndex(int rowIndex, bool disableAnimation = false)
        {
            // Unlike Syncfusion's list layout, which scrolls the list to the row, this stub only
            // stores the row in FirstVisibleItemIndex, clamped to the shown items (row 9 of 5
            // shown items gives 4, no data source gives 0), and ignores disableAnimation.
            if (Owner != null) Owner.FirstVisibleItemIndex = Math.Max(0, Math.Min(rowIndex, Owner.DataSource?.DisplayItems.Count - 1 ?? 0));
        }
    }
    public class LinearLayout : LayoutBase { }
    public class GridLayout : LayoutBase { public int SpanCount { get; set; } = 1; }

    public class SfListView : View
    {
        DS dataSource = new DS();
        LayoutBase layout;
        string filterText;

        public static readonly BindableProperty ItemsSourceProperty = P.C<SfListView, IEnumerable>(nameof(ItemsSource), null, (l, o, n) =>
        {
            if (l.dataSource == null) l.dataSource = new DS();
            l.dataSource.Source = n;
            l.SelectedItems.Clear();
        });
        public static readonly BindableProperty ItemTemplateProperty = P.C<SfListView, DataTemplate>(nameof(ItemTemplate));
        public static readonly BindableProperty GroupHeaderTemplateProperty = P.C<SfListView, DataTemplate>(nameof(GroupHeaderTemplate));
        public static readonly BindableProperty HeaderTemplateProperty = P.C<SfListView, DataTemplate>(nameof(HeaderTemplate));
        public static readonly BindableProperty FooterTemplateProperty = P.C<SfListView, DataTemplate>(nameof(FooterTemplate));
        public static readonly BindableProperty SelectionModeProperty = P.C<SfListView, SelectionMode>(nameof(SelectionMode), SelectionMode.Single);
        public static readonly BindableProperty ItemSizeProperty = P.C<SfListView, double>(nameof(ItemSize), 40d);
        public static readonly BindableProperty SelectedItemProperty = P.C<SfListView, object>(nameof(SelectedItem), null, (l, o, n) =>
        {
            if (l.SelectionMode != SelectionMode.Multiple)
            {
                l.SelectedItems.Clear();
                if (n != null) l.SelectedItems.Add(n);
            }
            l.ItemSelected?.Invoke(l, new SelectedItemChangedEventArgs(n, l.IndexOf(n)));
        }, BindingMode.TwoWay);

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public DataTemplate GroupHeaderTemplate { get => (DataTemplate)GetValue(GroupHeaderTemplateProperty); set => SetValue(GroupHeaderTemplateProperty, value); }
        public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
        public DataTemplate FooterTemplate { get => (DataTemplate)GetValue(FooterTemplateProperty); set => SetValue(FooterTemplateProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public double ItemSize { get => (double)GetValue(ItemSizeProperty); set => SetValue(ItemSizeProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();
        // Positions of the selected items among the shown items.
        public IEnumerable<int> SelectedIndices => SelectedItems.Select(IndexOf).Where(i => i >= 0).ToList();

        // The data source that filters, sorts and groups ItemsSource; a new one takes ItemsSource when it has no source.
        public DS DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (value != null && value.Source == null && ItemsSource != null) value.Source = ItemsSource;
            }
        }
        public DS View => DataSource;
        public IComparer<object> SortComparer { get => dataSource?.SortComparer; set { if (dataSource != null) dataSource.SortComparer = value; } }
        public ObservableCollection<TableSummaryRow> TableSummaryRows { get; } = new ObservableCollection<TableSummaryRow>();
        public LayoutBase LayoutManager { get => layout; set { layout = value; if (value != null) value.Owner = this; } }
        public int VisibleRowsCount { get; set; }
        public bool AllowAutoScrolling { get; set; }
        public int FirstVisibleItemIndex { get; internal set; }

        // Shows only items whose text holds every word of FilterText (case ignored); applied when set.
        public string FilterText { get => filterText; set { filterText = value; RefreshFilter(); } }

        public event EventHandler<ItemTappedEventArgs> ItemTapped;
        public event EventHandler<ItemDoubleTappedEventArgs> ItemDoubleTapped;
        public event EventHandler<ItemAppearingEventArgs> ItemAppearing;
        public event EventHandler<ItemDisappearingEventArgs> ItemDisappearing;
        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;

        public void RefreshFilter()
        {
            if (dataSource == null) return;
            var words = (filterText ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            dataSource.Filter = words.Length == 0 ? null : (Predicate<object>)(i => words.All(w => (i?.ToString() ?? "").IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0));
            dataSource.RefreshFilter();
        }

        int IndexOf(object item) => item == null || dataSource == null ? -1 : dataSource.DisplayItems.IndexOf(item);

        public void ScrollTo(object item, ScrollToPosition position, bool disableAnimation = false)
        {
            // Syncfusion's ScrollTo scrolls the list to bring the item into view. This stub
            // ignores position and disableAnimation and only sets FirstVisibleItemIndex, and only
            // when the item is among the shown items.
            int i = IndexOf(item);
            if (i >= 0) FirstVisibleItemIndex = i;
        }

        // For the host: a tap on an item selects it as SelectionMode says, then raises ItemTapped.
        public void TapItem(object item)
        {
            switch (SelectionMode)
            {
                case SelectionMode.Single: SelectedItem = item; break;
                case SelectionMode.SingleDeselect: SelectedItem = Equals(SelectedItem, item) ? null : item; break;
                case SelectionMode.Multiple:
                    if (!SelectedItems.Remove(item)) SelectedItems.Add(item);
                    SelectedItem = item;
                    break;
            }
            ItemTapped?.Invoke(this, new ItemTappedEventArgs { ItemData = item });
        }


        // For the host: an item's row comes into view or leaves it.
        public void SetItemVisible(object item, bool visible)
        {
            if (visible) ItemAppearing?.Invoke(this, new ItemAppearingEventArgs { ItemData = item });
            else ItemDisappearing?.Invoke(this, new ItemDisappearingEventArgs { ItemData = item });
        }
    }
}

namespace Syncfusion.ListView.XForms.Control.Helpers
{
    static class Marker { }
}

namespace Syncfusion.SfListView.XForms
{
    static class Marker { }
}
