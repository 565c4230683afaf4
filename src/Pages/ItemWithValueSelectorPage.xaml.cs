/*
 * Lets the user pick one translated item from a searchable list and reports the choice through a
 * callback. AllItems keeps the full list, and FilteredItems is rebuilt from it on every search
 * change. Picking a row closes the page, invokes the callback and clears the selection.
 */
using CaltaZo.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
	public partial class ItemWithValueSelectorPage : ContentPage
	{
		private List<ValueItemWithTranslation> AllItems;

		private bool restoringSearchText;

		public ItemWithValueSelectorPage(string title, IEnumerable<ValueItemWithTranslation> items, ValueItemWithTranslation selected_item, Action<ValueItemWithTranslation> selected_callback)
		{
			InitializeComponent();
			Title = title;
			AllItems = items.ToList();
			SetFilteredCollection(items);
			// A non-null selected_item is preselected; a null one leaves the list without a
			// selection.
			if (selected_item is ValueItemWithTranslation) lv.SelectedItem = selected_item;
			// The page is popped before the callback runs, then the selection is cleared so the
			// same item can be picked again.
			lv.ItemSelected += (sender, e) =>
			{
				if (e.SelectedItem is ValueItemWithTranslation)
				{
					Navigation.PopAsync();
					selected_callback?.Invoke(e.SelectedItem as ValueItemWithTranslation);
					lv.SelectedItem = null;
				}
			};
		}

		private void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			if (sender is ListView lv)
				lv.SelectedItem = null;
		}

		public ObservableCollection<ValueItemWithTranslation> FilteredItems { get; private set; }
		private void searchBar_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (restoringSearchText) return;
			// Queries of two characters or fewer show everything: "ab" lists all items, while
			// "abc" filters. Only the query is trimmed, so " ab " (length 4) is searched as "ab".
			if (string.IsNullOrWhiteSpace(e.NewTextValue) || e.NewTextValue.Length <= 2)
				SetFilteredCollection(AllItems);
			else
				SetFilteredCollection(AllItems.Where(x => x.DisplayValue.AppTranslation.ToLowerInvariant().Contains(e.NewTextValue.ToLowerInvariant().Trim())));
		}

		private void SetFilteredCollection(IEnumerable<ValueItemWithTranslation> input)
		{
			string tmp = SearchBar.Text;
			// The list shows new ValueItemWithTranslation objects carrying the source items' Value
			// and DisplayValue.
			FilteredItems = new ObservableCollection<ValueItemWithTranslation>(
				input.Select(pp => new ValueItemWithTranslation { Value = pp.Value, DisplayValue = pp.DisplayValue }));
			// The collection is replaced rather than edited, so the change has to be announced for
			// bindings to pick up the new instance.
			OnPropertyChanged("FilteredItems");
			// Clearing the text and restoring it on the next main-thread pass forces the search
			// bar to redraw. The TextChanged events raised by this are ignored.
			restoringSearchText = true;
			SearchBar.Text = null;
			Device.BeginInvokeOnMainThread(() =>
			{
				//dirty workaround
				SearchBar.Text = tmp;
				restoringSearchText = false;
				// The list scrolls back to the selection only when the input is as long as
				// AllItems, which is the unfiltered case.
				if (input.Count() == AllItems.Count) lv.ScrollTo(lv.SelectedItem, ScrollToPosition.Start, true);
			});
		}
	}
}
