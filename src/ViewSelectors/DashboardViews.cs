/*
 * Adapts Xamarin.Forms controls for the dashboard and settings pages. The ring's visibility is
 * read and written as a "True"/"False" string, and the colour picker maps between names and Color
 * values through one shared dictionary. Both its converter and its SelectedItem use that lookup,
 * so any colour missing from the dictionary becomes null. The confirm popup asks through the main
 * page's alert.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo.ViewSelectors
{
    /// <summary>The dashboard's refresh interval in milliseconds, picked from a list.</summary>
    public class DashboardIntervalPicker : Picker
    {
        public DashboardIntervalPicker() { ItemsSource = new List<string> { "100", "250", "500", "1000", "2000" }; }
        /// <summary>
        /// Hides the base property with a string-typed view of the same list, which it reaches by
        /// casting.
        /// </summary>
        public new IList<string> ItemsSource { get => (IList<string>)base.ItemsSource; set => base.ItemsSource = (System.Collections.IList)value; }
    }

    /// <summary>The list of dashboard pages to choose from.</summary>
    public class DashboardPagesList : ListView
    {
        public void Scroll(object item) => ScrollTo(item);
        /// <summary>
        /// A null item is skipped; otherwise it scrolls, without animation, just far enough to
        /// bring the item into view.
        /// </summary>
        public void ScrollTo(object item) { if (item != null) ScrollTo(item, ScrollToPosition.MakeVisible, false); }
    }

    public class DashboardPagesScroll : ScrollView
    {
        /// <summary>
        /// Scrolls horizontally to x and keeps the vertical offset at 0.
        /// </summary>
        public Task ScrollToAsync(Element element, int index, double x, bool animated) => ScrollToAsync(x, 0, animated);
    }

    /// <summary>A part of the dashboard page that shows (Status "True") or hides a set of tiles.</summary>
    public class DashboardRing : ContentView
    {
        /// <summary>
        /// Only the exact string "True" shows the ring, so "true" or "1" hides it.
        /// </summary>
        public string Status { get => IsVisible ? "True" : "False"; set => IsVisible = value == "True"; }
        public int SelectedRingIndex { get; set; }
        public int RingIndex { get; set; }
        public void Invalidate() => InvalidateMeasure();
    }
}

namespace CaltaZo.ViewSelectors
{
    /// <summary>A picker of the named colours; SelectedItem is the colour.</summary>
    public class ColorPickerBox : Picker
    {
        public static readonly System.Collections.Generic.Dictionary<string, Color> Named = new System.Collections.Generic.Dictionary<string, Color>
        {
            ["White"] = Color.White, ["Black"] = Color.Black, ["Red"] = Color.Red, ["Orange"] = Color.Orange, ["Yellow"] = Color.Yellow,
            ["Green"] = Color.Green, ["Blue"] = Color.Blue, ["Gray"] = Color.Gray,
        };

        public static System.Collections.Generic.List<string> Names => System.Linq.Enumerable.ToList(Named.Keys);
        public static readonly IValueConverter NameConverter = new ColorNameConverter();

        /// <summary>A colour as its name in the list, and back.</summary>
        class ColorNameConverter : IValueConverter
        {
            /// <summary>
            /// Reverse lookup: Color.Red gives "Red", and a colour not in the list gives the
            /// default pair, whose Key is null.
            /// </summary>
            public object Convert(object value, System.Type t, object p, System.Globalization.CultureInfo c) => value is Color col ? System.Linq.Enumerable.FirstOrDefault(Named, n => n.Value == col).Key : null;
            public object ConvertBack(object value, System.Type t, object p, System.Globalization.CultureInfo c) => value is string n && Named.TryGetValue(n, out var col) ? col : (object)null;
        }

        public ColorPickerBox()
        {
            ItemsSource = System.Linq.Enumerable.ToList(Named.Keys);
            // Announces SelectedItem on each index change so bindings read its Color form again.
            SelectedIndexChanged += (s, e) => OnPropertyChanged(nameof(SelectedItem));
        }

        public new object SelectedItem
        {
            get => base.SelectedItem is string n && Named.TryGetValue(n, out var c) ? c : (object)null;
            // A Color is stored as its name in the list, and any other value, such as a name
            // string, is passed to the base unchanged.
            set => base.SelectedItem = value is Color c ? System.Linq.Enumerable.FirstOrDefault(Named, p => p.Value == c).Key : value;
        }
    }

    /// <summary>A popup that asks to confirm; ShowAsync gives the answer.</summary>
    public class ConfirmPopupLayout : Syncfusion.XForms.PopupLayout.SfPopupLayout
    {
        /// <summary>
        /// True for OK, false for Cancel; the alert's title is the popup's header title and it has
        /// no message.
        /// </summary>
        public Task<bool> ShowAsync() => Application.Current.MainPage.DisplayAlert(PopupView.HeaderTitle, null, "OK", "Cancel");
    }
}
