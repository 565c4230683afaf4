/*
 * Shows a car profile picker: picking a brand in lvBrands fills lvProfiles with the profiles that
 * share its BrandKey, and picking a profile stores it in Model and raises WindowCloseRequested
 * with false. The back button and GoBack raise the same event with true. The full profile list and
 * the filtered list are held in two fields, and the filtered list is refilled in place on each
 * brand choice. The bindable properties copy their values onto the back button and title label.
 * Search text changes only scroll the lists back to the top.
 */
using CaltaZo.OBD2;
using CaltaZo.ProfilesV2;
using Plugin.BLE.Abstractions;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfileSelectorV2 : ContentView, IProfileSelector, INotifyPropertyChanged
    {
        #region BackButtonVisible

        public static readonly BindableProperty BackButtonVisibleProperty = BindableProperty.Create(
            nameof(BackButtonVisible), typeof(bool), typeof(ProfileSelectorV2),
            true, BindingMode.OneWay, null,
            BackButtonVisiblePropertyChanged);

        /// <summary>
        /// Xamarin.Forms calls this only when the value changes, so the default of true never
        /// reaches btnBack. The button keeps its XAML state until a different value is set.
        /// </summary>
        static void BackButtonVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var c = (ProfileSelectorV2)bindable;
            c.btnBack.IsVisible = (bool)newValue;
        }
        /// <summary>
        /// The property is setter-only, so it can be read only through
        /// GetValue(BackButtonVisibleProperty).
        /// </summary>
        public bool BackButtonVisible { set { SetValue(BackButtonVisibleProperty, value); } }
        #endregion

        #region CreateProfileBackItem
        public static readonly BindableProperty CreateBackItemProperty = BindableProperty.Create(
            nameof(CreateBackItem), typeof(bool), typeof(ProfileSelectorV2),
            true, BindingMode.OneWay, null,
            CreateBackItemPropertyChanged);

        static void CreateBackItemPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var c = (ProfileSelectorV2)bindable;

            if (newValue != null)
            {
                // This writes back through the CLR setter with the value already stored. An equal
                // value counts as no change, so the callback is not entered again.
                c.CreateBackItem = (bool)newValue;

            }
        }
        public bool CreateBackItem { set { SetValue(CreateBackItemProperty, value); } }
        #endregion

        #region TitleVisible
        public static readonly BindableProperty TitleVisibleProperty = BindableProperty.Create(
            nameof(TitleVisible), typeof(bool), typeof(ProfileSelectorV2),
            true, BindingMode.OneWay, null,
            TitleVisiblePropertyChanged);

        static void TitleVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var c = (ProfileSelectorV2)bindable;

            if (newValue != null)
            {
                c.lblTitle.IsVisible = (bool)newValue;

            }
        }
        public bool TitleVisible { set { SetValue(TitleVisibleProperty, value); } }
        #endregion

        #region TitleText
        /// <summary>
        /// The default text is not copied to lblTitle, because the callback does not fire for the
        /// default value.
        /// </summary>
        public static readonly BindableProperty TitleTextProperty = BindableProperty.Create(
            nameof(TitleText), typeof(string), typeof(ProfileSelectorV2),
            "Car Profile Selection", BindingMode.OneWay, null,
            TitleTextPropertyChanged);

        static void TitleTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var c = (ProfileSelectorV2)bindable;

            if (newValue != null)
            {
                // A null value leaves the label's previous text in place.
                c.lblTitle.Text = (string)newValue;

            }
        }
        public string TitleText { set { SetValue(TitleTextProperty, value); } }
        #endregion

        /// <summary>
        /// Holds the profile picked in lvProfiles and stays null until one is picked.
        /// </summary>
        public ProfileV2Model Model { get; private set; }

        private List<ProfileV2Model> _fullProfileV2Collection = new List<ProfileV2Model>();
        /// <summary>
        /// A subset of the full list for the chosen brand; it is the same instance that lvProfiles
        /// is bound to.
        /// </summary>
        private List<ProfileV2Model> _filteredProfileV2Collection = new List<ProfileV2Model>();

        /// <summary>
        /// The argument is true from the back button and GoBack, and false after a profile is
        /// picked or a brand matches.
        /// </summary>
        public event EventHandler<bool> WindowCloseRequested;

        public ProfileSelectorV2()
        {
            InitializeComponent();
            LoadLists();
        }

        /// <summary>
        /// Searches the current brand's filtered profiles for a matching Brand. A match closes the
        /// view with false; no match does nothing. Before any brand is chosen the filtered list is
        /// empty, so nothing matches.
        /// </summary>
        public string SelectedBrand
        {
            set
            {
                int iSelectIndex = -1;
                for (int i = 0; i < _filteredProfileV2Collection.Count; i++)
                {
                    if (_filteredProfileV2Collection[i].Brand == value)
                    {
                        iSelectIndex = i;
                        break;
                    }
                }
                if (iSelectIndex >= 0)
                {
                    btnBack.Focus();
                    WindowCloseRequested?.Invoke(this, false);
                }

            }
        }

        public void GoBack()
        {
            WindowCloseRequested?.Invoke(this, true);
        }

        private void LvProfiles_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            try
            {
                // The null check reads lvProfiles.SelectedItem, but e.SelectedItem is what gets
                // stored. Clearing the selection in LvBrands_ItemSelected raises this event with
                // null, and that case falls through here.
                ProfileV2Model selectedProfile = (ProfileV2Model)(lvProfiles).SelectedItem;

                if (selectedProfile != null)
                {
                    Model = (ProfileV2Model)e.SelectedItem;
                    btnBack.Focus();

                    WindowCloseRequested?.Invoke(this, false);
                }
            }
            catch (Exception)
            {

            }
        }

        private void LvBrands_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // A deselection arrives with a null item; returning early keeps the current profile
            // list.
            if (e.SelectedItem == null)
                return;

            try
            {
                ProfileV2Model selectedCategory = (ProfileV2Model)lvBrands.SelectedItem;

                if (selectedCategory == null)
                {
                    return;
                }

                _filteredProfileV2Collection.Clear();
                if (_fullProfileV2Collection != null)
                {
                    // For example, choosing a brand with BrandKey 3 keeps only the profiles whose
                    // BrandKey is 3, in full-list order.
                    _filteredProfileV2Collection.AddRange(_fullProfileV2Collection.Where(model => model.BrandKey == selectedCategory.BrandKey));

                    // The same list instance is assigned again. Setting ItemsSource to null first
                    // makes the assignment a real change, so the ListView rebuilds its rows.
                    lvProfiles.ItemsSource = null;
                    lvProfiles.VerticalOptions = LayoutOptions.FillAndExpand;
                    // If the brand has no profiles, indexing the first item in the ScrollTo below
                    // throws, and the catch leaves the empty list shown.
                    lvProfiles.ItemsSource = _filteredProfileV2Collection;
                    lvProfiles.SelectedItem = null;

                    // скролим к верху списка профилей
                    lvProfiles.ScrollTo(_filteredProfileV2Collection[0], ScrollToPosition.Start, false);
                }
            }
            catch (Exception)
            {

            }
        }

        private void BtnBack_Clicked(object sender, EventArgs e)
        {
            WindowCloseRequested?.Invoke(this, true);
        }

        private void searchBarProfiles_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Acts only when the list has at least one item and the outer scroll view is not at
            // the top.
            if (lvProfiles.ItemsSource != null && ((IList)lvProfiles.ItemsSource).Count >= 1)
            {
                if (scrListProfiles.ScrollY > 0)
                {
                    // ScrollToAsync is not awaited, so the ListView scroll starts while the outer
                    // scroll is still under way.
                    scrListProfiles.ScrollToAsync(0, 0, false);
                    lvProfiles.ScrollTo(((IList)lvProfiles.ItemsSource)[0], ScrollToPosition.Center, false);
                }

            }
        }


        private void searchBarBrands_TextChanged(object sender, TextChangedEventArgs e)
        {
            // if at least 1 result - scroll to the top
            if (lvBrands.ItemsSource != null && ((IList)lvBrands.ItemsSource).Count >= 1)
            {
                // if list is scrolled successfully, perform select item - it will not work otherwise
                if (scrListBrands.ScrollY > 0)
                {
                    // scroll list to Top first
                    scrListBrands.ScrollToAsync(0, 0, false);

                    // This mirrors the profile search handler for the brand list.
                    lvBrands.ScrollTo(((IList)lvBrands.ItemsSource)[0], ScrollToPosition.Center, false);
                }

            }
        }

        private void EntrySearch_Completed(object sender, EventArgs e)
        {
            // Moving focus to btnBack and unfocusing both search bars takes input focus away from
            // the search fields.
            btnBack.Focus();

            searchBarBrands.Unfocus();
            searchBarProfiles.Unfocus();
        }
    }
}
