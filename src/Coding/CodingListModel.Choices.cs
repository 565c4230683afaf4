/*
 * Keeps a choice list's values as ValueItemSelected items, lets one be marked as preselected,
 * narrows the shown items by a search text and records the item picked together with its value.
 * allSelection keeps every value, while ItemsForSelection is rebuilt from it on each filter, so
 * both hold the same item objects and a preselection mark survives filtering.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace CaltaZo.Coding
{
    /// <summary>A value of a choice list and whether it is the preselected one.</summary>
    public partial class ValueItemSelected
    {
        public string Value { get; set; }
        public bool IsSelected { get; set; }
        /// <summary>
        /// A preselected "Halogen" is shown as "* Halogen".
        /// </summary>
        public override string ToString() => IsSelected ? "* " + Value : Value;
    }

    /// <summary>As a choice list (CodingListPage) the model is a view on its page and holds the values and the chosen one.</summary>
    public partial class CodingListModel : ContentView
    {
        List<ValueItemSelected> allSelection;

        public CodingListModel(IEnumerable<string> values)
        {
            allSelection = values.Select(v => new ValueItemSelected { Value = v }).ToList();
            ItemsForSelection = new ObservableCollection<ValueItemSelected>(allSelection);
        }

        public ObservableCollection<ValueItemSelected> ItemsForSelection { get; private set; }

        ValueItemSelected _SelectedItem;
        public ValueItemSelected SelectedItem
        {
            get => _SelectedItem;
            // SelectedValue follows the item; setting null clears it to null.
            set { _SelectedItem = value; SelectedValue = value?.Value; }
        }

        public string SelectedValue { get; private set; }

        public void PreSelect(string value)
        {
            // Every item equal to the value is marked and all others cleared, so a value not in
            // the list clears every mark.
            foreach (var item in allSelection)
                item.IsSelected = item.Value == value;
        }

        public void FilterSelection(string text)
        {
            // Null or empty text shows every value; otherwise the match is a case-insensitive
            // substring, so "led" keeps "LED".
            ItemsForSelection = new ObservableCollection<ValueItemSelected>(allSelection.Where(x => string.IsNullOrEmpty(text) || x.Value.Contains(text, System.StringComparison.OrdinalIgnoreCase)));
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(ItemsForSelection)));
        }
    }
}
