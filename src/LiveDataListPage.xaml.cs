/*
 * Shows the car's live-data parameters in an SfListView that the user can narrow to all, selected
 * or standard entries, search by description, sort, and switch between a list mode and a gauge
 * ("Meters") mode. Page_Appearing loads the settings, the full request list into _pids and the
 * graphics updater, and registers the controller with the OBD2 service; Page_Disappearing undoes
 * that registration. Each filter change recomputes _filteredRequestsL and hands it to
 * UpdateFilteredRequests, which builds a new list view off the UI thread and swaps it into the
 * grid. While a rebuild, a child page or a popup is active, the three list handlers are detached
 * and the filter buttons disabled, and both are restored when it ends.
 */
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Services.Settings;
using CaltaZo.ViewModels;
using Syncfusion.ListView.XForms;
using Syncfusion.SfGauge.XForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using pidModel = CaltaZo.ViewModels.LiveDataPIDModel;

namespace CaltaZo
{
    public partial class LiveDataListPage : ContentPage
    {
        /// <summary>
        /// Chooses between the plain list and the gauge view. The numeric value is what
        /// Page_Appearing reads back and pickerBaseList_SelectedIndexChanged stores under
        /// Pages-&gt;LiveData-&gt;BaseListFilter, so List is 0 and Graphical is 1, and reordering
        /// the members would change what saved settings mean.
        /// </summary>
        public enum BaseListFilters
        {
            List,
            Graphical
        }

        /// <summary>
        /// Generation counter for UpdateFilteredRequests. Each call takes the next number before
        /// its await and drops its result if a newer call has started meanwhile, so only the newest
        /// filter state reaches the screen. For example, two quick changes take 5 and 6; when call
        /// 5's background build returns, it sees 6 and exits.
        /// </summary>
        private int _updateRequestsVersion;

        public LiveDataListPage()
        {
            InitializeComponent();

            // Tapping a row opens the detail board, and the two appearance events track which rows
            // are on screen. Every place that pauses the list detaches exactly these three
            // handlers and later adds them back.
            listView.ItemTapped += Lv_ItemTapped;
            listView.ItemAppearing += Lv_ItemAppearing;
            listView.ItemDisappearing += Lv_ItemDisappearing;
        }

        private void btnShowSettings_Clicked(object sender, EventArgs e)
        {
            CaltaZo.LiveDataSettingsPage liveDataSettingsPage = new LiveDataSettingsPage();

            // Attached before the push, so closing the settings page restores the handlers and
            // controls switched off below. It adds the handlers to whatever view listView refers
            // to when the page closes.
            liveDataSettingsPage.ClosedEvent += (sender2, e2) =>
            {
                listView.ItemTapped += Lv_ItemTapped;
                listView.ItemAppearing += Lv_ItemAppearing;
                listView.ItemDisappearing += Lv_ItemDisappearing;

                btnShowSelectedPids.IsEnabled = true;
                btnShowAllPids.IsEnabled = true;
                btnShowStandard.IsEnabled = true;
                btnSort.IsEnabled = true;
                btnFilter.IsEnabled = true;
                searchBar.IsEnabled = true;
                pickerBaseList.IsEnabled = true;
                btnShowSettings.IsEnabled = true;
            };

            // Detaching keeps taps and visibility updates from reaching the list while the
            // settings page is on top.
            listView.ItemTapped -= Lv_ItemTapped;
            listView.ItemAppearing -= Lv_ItemAppearing;
            listView.ItemDisappearing -= Lv_ItemDisappearing;

            btnShowSelectedPids.IsEnabled = false;
            btnShowAllPids.IsEnabled = false;
            btnShowStandard.IsEnabled = false;
            btnSort.IsEnabled = false;
            btnFilter.IsEnabled = false;
            searchBar.IsEnabled = false;
            pickerBaseList.IsEnabled = false;
            btnShowSettings.IsEnabled = false;

            Navigation.PushAsync(liveDataSettingsPage);
        }

        /// <summary>
        /// ItemData is cast straight to LiveDataPIDModel, so the list must be bound to those
        /// models. The Visible flag set here and in Lv_ItemAppearing records which rows are
        /// currently on screen.
        /// </summary>
        private void Lv_ItemDisappearing(object sender, Syncfusion.ListView.XForms.ItemDisappearingEventArgs e)
        {
            ((CaltaZo.ViewModels.LiveDataPIDModel)e.ItemData).Visible = false;
        }

        private void Lv_ItemAppearing(object sender, Syncfusion.ListView.XForms.ItemAppearingEventArgs e)
        {
            ((CaltaZo.ViewModels.LiveDataPIDModel)e.ItemData).Visible = true;
        }

        /// <summary>
        /// Write-only with no getter, so the flag can only be read through the _updateOnlyVisible
        /// field.
        /// </summary>
        public bool UpdateOnlyVisible
        {
            set => SetUpdateOnlyVisible(value);
        }

        private void SetUpdateOnlyVisible(bool value)
        {
            _updateOnlyVisible = value;
        }

        private void btnBack_Clicked(object sender, EventArgs e)
        {
            Navigation.PopAsync(true);
        }

        public BaseListFilters BaseListFilter
        {
            set => SetBaseListFilterValue(value);
        }

        private void SetBaseListFilterValue(BaseListFilters value)
        {
            _baseListFilter = value;

            // Only the List case changes the layout. It resets mainGrid to columns of 82, star, 80
            // and 82, and the button row to seven 48-unit columns plus one star column. Choosing
            // Graphical stores the value and leaves the current columns as they are.
            if (_baseListFilter == BaseListFilters.List)
            {
                mainGrid.ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition { Width = 82 },
                        new ColumnDefinition(),
                        new ColumnDefinition { Width = 80 },
                        new ColumnDefinition() { Width = 82 }
                    };

                

                gridRowButton.View.ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition { Width = 48 },
                        new ColumnDefinition { Width = 48 },
                        new ColumnDefinition { Width = 48 },
                        new ColumnDefinition { Width = 48 },
                        new ColumnDefinition { Width = 48 },
                        new ColumnDefinition { Width = 48 },
                        new ColumnDefinition() { Width = 48 },
                        new ColumnDefinition()
                    };
            }
        }

        private void pickerBaseList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picker items are compared with the language manager's current List and Meters
            // strings. An item that matches neither keeps the previous filter, and the value is
            // saved on every change either way.
            if (pickerBaseList.SelectedItem.ToString() == ((MainPageController)Application.Current.MainPage).LanguageManager.List)
            {
                _baseListFilter = BaseListFilters.List;
            }

            if (pickerBaseList.SelectedItem.ToString() == ((MainPageController)Application.Current.MainPage).LanguageManager.Meters)
            {
                _baseListFilter = BaseListFilters.Graphical;
            }

            _sm.SetData<int>(@"Pages->LiveData->BaseListFilter", (int)_baseListFilter);
        }
        /// <summary>
        /// Declared async void but contains no await, so all of it runs on the UI thread as the
        /// page appears.
        /// </summary>
        private async void Page_Appearing(object sender, EventArgs e)
        {
            this._lm = ((MainPageController)Application.Current.MainPage).LanguageManager;

            // All starts highlighted; btnFilter_Clicked and the board page's close handler move
            // the highlight later.
            btnShowAllPids.BackgroundColor = Color.Accent;
            btnShowSelectedPids.BackgroundColor = Color.Transparent;
            btnShowStandard.BackgroundColor = Color.Transparent;

            this.NavigationPage.HideTabBarAndBottomNavigation(true);

            _sm = ((MainPageController)Application.Current.MainPage).SettingsManager;
            // The stored int is cast straight back to the enum and goes through the property
            // setter, so a saved 0 also rebuilds the List column layout.
            BaseListFilter = (BaseListFilters)_sm.GetData<int>(@"Pages->LiveData->BaseListFilter");
            _pids = ((MainPageController)Application.Current.MainPage).AllRequests.GetLiveDataRequests();
            
            _nightTheme = _themeManager.OurTheme == Services.Theme.ThemeManager.ThemeColors.Night ? true : false;
            _logger = ((MainPageController)Application.Current.MainPage).LoggerRepository.AddReturn(@"Pages\LiveDataListPage.xaml");                     


            _obd2 = DependencyService.Get<CaltaZo.OBD2.IOBD2InterfaceService>();
            // Registers this page's _controller with the shared OBD2 service. Page_Disappearing
            // calls the matching reset, so the two calls must stay paired.
            _obd2.SetControllerLiveDataListPage(_controller);
            Utils.IsLiveDataThreadWorked = true;

            {
                mainGrid.ColumnDefinitions = new ColumnDefinitionCollection
                        {
                            new ColumnDefinition { Width = 82 },
                            new ColumnDefinition(),
                            new ColumnDefinition { Width = 80 },
                            new ColumnDefinition() { Width = 82 }
                        };


                // Grouping is cleared each time the page appears. The header template binds each
                // group's Key into a label inside a single star-sized grid cell.
                listView.DataSource.GroupDescriptors.Clear();
                
                listView.GroupHeaderTemplate = new DataTemplate(() =>
                {
                    Grid grid = new Grid();
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                    Label label = new Label();

                    label.SetBinding(Label.TextProperty, new Binding("Key"));
                    grid.Children.Add(label, 0, 1);

                    return new ViewCell() { View = grid };
                });

                // _gm must be set here because Page_Disappearing calls BackToHomePage on it and
                // the Meters popup reads its _listOfFilled.
                this._gm = DependencyService.Get<CaltaZo.OBD2.Graphs.IGraphicsUpdater>();
            }
        }

        private void Page_Disappearing(object sender, EventArgs e)
        {
            _obd2.ResetControllerLiveDataListPage();
            _gm.BackToHomePage();
        }

        private async void UpdateFilteredRequests()
        {
            // The pre-increment takes the new generation before any await; compare
            // _updateRequestsVersion.
            int version = ++_updateRequestsVersion;

            listView.ItemTapped -= Lv_ItemTapped;
            listView.ItemAppearing -= Lv_ItemAppearing;
            listView.ItemDisappearing -= Lv_ItemDisappearing;

            // Removes the old list view and any gauge-clearing popup from an earlier call before a
            // new one is added.
            grid.Children.Clear();

            btnShowSelectedPids.IsEnabled = false;
            btnShowAllPids.IsEnabled = false;
            btnShowStandard.IsEnabled = false;
            btnSort.IsEnabled = false;
            btnFilter.IsEnabled = false;

            // Captured before the await, so later reassignments of _filteredRequestsL by the
            // search or filter handlers do not change what this build uses.
            var source = _filteredRequestsL;

            // The old data source is disposed and detached before the new view is prepared. The
            // old listView object itself stays referenced until the swap further down.
            if (listView.DataSource != null)
                listView.DataSource.Dispose();

            listView.DataSource = null;
            listView.ItemsSource = null;

            // PrepareListView runs on a thread-pool thread and returns the view that replaces
            // listView at the end of this method.
            SfListView listViewNew = await Task.Run(() => Utils.PrepareListView(listView, source));

            // A stale call returns with the handlers detached and the buttons disabled. The newer
            // call that superseded it reattaches and re-enables them when it finishes.
            if (version != _updateRequestsVersion)
                return;

            listView.DataSource = null;

            lblHeader.Text = "";

            // The header is built from the active options in a fixed order: search, sort,
            // standard, selected, then the PIDs suffix. With no search text, sorting on and only
            // standard shown, it grows from " sorted" to " sorted,standard" to " sorted,standard
            // PIDs". With nothing active it stays empty.
            if (searchBar.Text?.Length > 0)
            {
                lblHeader.Text = " " + (_lm.Language == "en" ? "Search" : "Поиск");

                if (_filterSelectedPids ?? false)
                {
                    lblHeader.Text += " " + (_lm.Language == "en" ? "selected" : "выбранных");
                }
            }

            if (_sortEnabled)
            {
                // Sorting is applied only through the new view's SortComparer; the row array
                // itself is not reordered here.
                listViewNew.SortComparer = new CaltaZo.ListViewSortComparer.ListViewComparer();

                if (lblHeader.Text.Length > 0)
                    lblHeader.Text += "," + (_lm.Language == "en" ? "sorted" : "отсортированных");
                else
                    lblHeader.Text += " " + (_lm.Language == "en" ? "sorted" : "отсортированные");
            }

            if (_showOnlyStandard ?? false)
            {
                if (lblHeader.Text.Length > 0)
                    lblHeader.Text += "," + (_lm.Language == "en" ? "standard" : "стандартных");
                else
                    lblHeader.Text += " " + (_lm.Language == "en" ? "standard" : "стандартные");
            }

            if (_filterSelectedPids ?? false)
            {
                if (lblHeader.Text.Length > 0)
                    lblHeader.Text += "," + (_lm.Language == "en" ? "selected" : "выбранных");
                else
                    lblHeader.Text += " " + (_lm.Language == "en" ? "selected" : "выбранных");
            }

            if (lblHeader.Text.Length > 0)
                lblHeader.Text += (_lm.Language == "en" ? " PIDs" : " параметров");

            // In Meters mode the new list view is not added to the grid. Instead, a two-column
            // popup asking whether to clear the gauges is placed over the area the list would
            // take.
            if (pickerBaseList.SelectedItem?.ToString() == ((MainPageController)Application.Current.MainPage).LanguageManager.Meters)
            {
                Grid thisGrid = grid;

                Grid grd = new Grid()
                {
                    RowDefinitions =
                    {
                        new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) }
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) },
                        new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) }
                    }
                };

                var label = new Label()
                {
                    Text = _lm.Language == "en" ? "Do you want to clear your gauges?" : "Вы хотите очистить свои аналоговые приборы?",
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(15),
                    VerticalTextAlignment = TextAlignment.Center
                };

                Button button1 = new Button()
                {
                    Text = _lm.Language == "en" ? "Cancel" : "Отмена",
                    FontSize = 16,
                    Margin = 10,
                    BackgroundColor = Color.LightGreen,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.End
                };

                Button button2 = new Button()
                {
                    Text = _lm.Language == "en" ? "OK" : "ОК",
                    FontSize = 16,
                    Margin = 10,
                    BackgroundColor = Color.LightSalmon,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.End
                };

                // Cancel only closes the popup and restores the handlers and buttons. By the time
                // it can be tapped, listView already points to the view assigned at the end of
                // this method.
                button1.Clicked += (e, s) =>
                {
                    //remove popup
                    thisGrid.Children.Remove(grd);

                    listView.ItemTapped += Lv_ItemTapped;
                    listView.ItemAppearing += Lv_ItemAppearing;
                    listView.ItemDisappearing += Lv_ItemDisappearing;

                    btnShowSelectedPids.IsEnabled = true;
                    btnShowAllPids.IsEnabled = true;
                    btnShowStandard.IsEnabled = true;
                    btnSort.IsEnabled = true;
                    btnFilter.IsEnabled = true;
                };

                // OK also writes an empty string to the Pages->Main->{name} setting for each entry
                // in _gm._listOfFilled; an entry "A" clears Pages->Main->A.
                button2.Clicked += (e, s) =>
                {
                    //remove popup
                    thisGrid.Children.Remove(grd);

                    foreach (var fromGrid in _gm._listOfFilled)
                    {
                        _sm.SetData<string>(@"Pages->Main->" + $@"{fromGrid}", "");
                    }

                    listView.ItemTapped += Lv_ItemTapped;
                    listView.ItemAppearing += Lv_ItemAppearing;
                    listView.ItemDisappearing += Lv_ItemDisappearing;

                    btnShowSelectedPids.IsEnabled = true;
                    btnShowAllPids.IsEnabled = true;
                    btnShowStandard.IsEnabled = true;
                    btnSort.IsEnabled = true;
                    btnFilter.IsEnabled = true;
                };

                // The label spans both columns of the popup's single row. Cancel takes column 0
                // and OK column 1, both aligned to the bottom.
                grd.Children.Add(label);
                Grid.SetColumnSpan(label, 2);
                grd.Children.Add(button1);
                grd.Children.Add(button2, 1, 0);
                Grid.SetColumnSpan(button2, 1);
                Grid.SetRowSpan(button2, 1);

                thisGrid.Children.Add(grd);

                // The popup covers column 0 spanning three columns and rows 0–1, the same cells
                // the list view gets in the else branch.
                Grid.SetColumn(grd, 0);
                Grid.SetColumnSpan(grd, 3);
                Grid.SetRow(grd, 0);
                Grid.SetRowSpan(grd, 2);
            }
            else
            {
                if (listViewNew != null)
                {
                    grid.Children.Add(listViewNew);

                    Grid.SetColumn(listViewNew, 0);
                    Grid.SetColumnSpan(listViewNew, 3);
                    Grid.SetRow(listViewNew, 0);
                    Grid.SetRowSpan(listViewNew, 2);
                }
            }

            // listView is swapped in both branches, so every later detach or attach, and the next
            // call's Dispose, acts on the new view.
            listView = listViewNew;

            listView.ItemTapped += Lv_ItemTapped;
            listView.ItemAppearing += Lv_ItemAppearing;
            listView.ItemDisappearing += Lv_ItemDisappearing;

            btnShowSelectedPids.IsEnabled = true;
            btnShowAllPids.IsEnabled = true;
            btnShowStandard.IsEnabled = true;
            btnSort.IsEnabled = true;
            btnFilter.IsEnabled = true;
        }

        private void searchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!Initialized) return;

            // Narrows the current _filteredRequestsL rather than a base list, matching Description
            // case-insensitively. Shortening the text does not bring rows back until
            // btnFilter_Clicked rebuilds from _pids or _selectedPids.
            _filteredRequestsL = _filteredRequestsL.Where(t => t.Description.ToLower().Contains(searchBar.Text.ToLower())).ToArray();

            // Non-empty text clears both flags, so the header and the next btnFilter_Clicked treat
            // the view as All. The rows already filtered stay as they are.
            if (searchBar.Text?.Length > 0)
            {
                _filterSelectedPids = false;
                _showOnlyStandard = false;
            }

            UpdateFilteredRequests();
        }

        private void btnFilter_Clicked(object sender, EventArgs e)
        {
            // Highlight priority: standard wins over selected, and All is highlighted only when
            // both flags are false or null.
            if (_showOnlyStandard ?? false)
            {
                btnShowSelectedPids.BackgroundColor = Color.Transparent;
                btnShowAllPids.BackgroundColor = Color.Transparent;
                btnShowStandard.BackgroundColor = Color.Accent;
            }
            else
            {
                if (_filterSelectedPids ?? false)
                {
                    btnShowSelectedPids.BackgroundColor = Color.Accent;
                    btnShowAllPids.BackgroundColor = Color.Transparent;
                    btnShowStandard.BackgroundColor = Color.Transparent;
                }
                else
                {
                    btnShowSelectedPids.BackgroundColor = Color.Transparent;
                    btnShowAllPids.BackgroundColor = Color.Accent;
                    btnShowStandard.BackgroundColor = Color.Transparent;

                }
            }

            listView.ItemTapped -= Lv_ItemTapped;
            listView.ItemAppearing -= Lv_ItemAppearing;
            listView.ItemDisappearing -= Lv_ItemDisappearing;


            // The standard subset is drawn from _selectedPids, not _pids, so it holds the standard
            // entries among the selected ones. In each branch, the search text is then applied
            // case-insensitively to Description.
            if (_showOnlyStandard ?? false)
            {
                _filteredRequestsL = _selectedPids.Where(t => t.Standard).ToArray();

                if (searchBar.Text?.Length > 0)
                {
                    _filteredRequestsL = _filteredRequestsL.Where(t => t.Description.ToLower().Contains(searchBar.Text.ToLower())).ToArray();
                }
            }
            else
            {
                if (_filterSelectedPids ?? false)
                {
                    _filteredRequestsL = _selectedPids;

                    if (searchBar.Text?.Length > 0)
                    {
                        _filteredRequestsL = _filteredRequestsL.Where(t => t.Description.ToLower().Contains(searchBar.Text.ToLower())).ToArray();
                    }
                }
                else
                {
                    _filteredRequestsL = _pids;

                    if (searchBar.Text?.Length > 0)
                    {
                        _filteredRequestsL = _filteredRequestsL.Where(t => t.Description.ToLower().Contains(searchBar.Text.ToLower())).ToArray();
                    }
                }
            }

            UpdateFilteredRequests();
        }

        private void listView_ItemSelected(object sender, EventArgs e)
        {
            
        }

        private void btnInfo_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new InfoPage("live_data_intro"));
        }

        private void Lv_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            // Bound rows are LiveDataPIDModel instances, and the same model object is handed to
            // the board page.
            pidModel model = ((CaltaZo.ViewModels.LiveDataPIDModel)e.ItemData);


            listView.ItemTapped -= Lv_ItemTapped;
            listView.ItemAppearing -= Lv_ItemAppearing;
            listView.ItemDisappearing -= Lv_ItemDisappearing;

            btnShowSelectedPids.IsEnabled = false;
            btnShowAllPids.IsEnabled = false;
            btnShowStandard.IsEnabled = false;
            btnSort.IsEnabled = false;
            btnFilter.IsEnabled = false;
            searchBar.IsEnabled = false;
            pickerBaseList.IsEnabled = false;
            btnShowSettings.IsEnabled = false;

            CaltaZo.Pages.LiveDataBoardPage liveDataBoardPage = new Pages.LiveDataBoardPage(model);

            // When the board page closes, a _filterSelectedPids of exactly false highlights All
            // and leaves _filteredRequestsL unchanged. True or null falls into the else branch and
            // reloads the list from _selectedPids, either whole or only its Standard entries.
            liveDataBoardPage.ClosedEvent += (sender2, e2) =>
            {
                listView.ItemTapped += Lv_ItemTapped;
                listView.ItemAppearing += Lv_ItemAppearing;
                listView.ItemDisappearing += Lv_ItemDisappearing;


                if (_filterSelectedPids == false)
                {
                    btnShowSelectedPids.BackgroundColor = Color.Transparent;
                    btnShowAllPids.BackgroundColor = Color.Accent;
                    btnShowStandard.BackgroundColor = Color.Transparent;
                }
                else
                {
                    if (_showOnlyStandard == true)
                    {
                        btnShowSelectedPids.BackgroundColor = Color.Transparent;
                        btnShowAllPids.BackgroundColor = Color.Transparent;
                        btnShowStandard.BackgroundColor = Color.Accent;
                        _filteredRequestsL = _selectedPids.Where(t => t.Standard).ToArray();
                    }
                    else
                    {
                        btnShowSelectedPids.BackgroundColor = Color.Accent;
                        btnShowAllPids.BackgroundColor = Color.Transparent;
                        btnShowStandard.BackgroundColor = Color.Transparent;
                        _filteredRequestsL = _selectedPids;
                    }
                }
                


                btnShowSelectedPids.IsEnabled = true;
                btnShowAllPids.IsEnabled = true;
                btnShowStandard.IsEnabled = true;
                btnSort.IsEnabled = true;
                btnFilter.IsEnabled = true;
                searchBar.IsEnabled = true;
                pickerBaseList.IsEnabled = true;
                btnShowSettings.IsEnabled = true;


                // Unlike UpdateFilteredRequests, this rebuild runs on the UI thread, skips the
                // version check and keeps the existing view, taking only the DataSource from the
                // prepared one.
                listView.DataSource = Utils.PrepareListView(listView, _filteredRequestsL).DataSource;
            };

            Navigation.PushAsync(liveDataBoardPage);
        }

        private void MenuItemDIsablePID_Clicked(object sender, EventArgs e)
        {
            // The menu item's BindingContext is the row's model, so this cast requires the context
            // menu to sit inside a LiveDataPIDModel row.
            MenuItem menuItem = (MenuItem)sender;
            pidModel model = (pidModel)menuItem.BindingContext;

            model.Enabled = false;
            // into the profile's disabled PIDs, which the reader skips and the disabled PIDs page lists
            Norvirio.NorvirioVM.CurrentAppProfile.Disabled[(ushort)model.PIDId] = 1;
            // Saved after the Disabled entry is written, so the saved profile includes this PID.
            App.PidProfiles.SaveAppSettings();
        }
    }
}
