/*
 * Lets the user rearrange and restyle the main page buttons held in the list lv, whose
 * MainPageButton entries are grouped under ListStart headers. Selecting an item fills side lists
 * with up and down controls bound to its group, the variable list, a fixed color palette and the
 * group headers. Up and down move the selected item one place within its group. Apply hands lv's
 * collection to the live main page list, and reset reloads the default layout. Leaving the page
 * removes the group bindings created on selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.Data.Extensions;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPageConfigurationScreen : ContentPage
    {
        public MainPageConfigurationScreen()
        {
            InitializeComponent();
        }

        private void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e == null || e.SelectedItem == null || lv.ItemsSource == null)
            {
                return;
            }

            // Two fresh template instances serve as the single-row up and down controls. Each gets
            // its Group from the selected item through a one-way binding, and its type is changed
            // only when the new instance is not a group header.
            MainPageButton btnUp = lv.ItemTemplate.CreateContent() as MainPageButton;
            MainPageButton btnDown = lv.ItemTemplate.CreateContent() as MainPageButton;

            if (btnUp.ButtonType != MainPageButtonGroup.MainPageButtonType.ListStart)
            {
                btnUp.ButtonType = MainPageButtonGroup.MainPageButtonType.Up;
            }
            btnUp.SetBinding(MainPageButton.GroupProperty, new Binding("Group", BindingMode.OneWay, source: (MainPageButton)e.SelectedItem));

            if (btnDown.ButtonType != MainPageButtonGroup.MainPageButtonType.ListStart)
            {
                btnDown.ButtonType = MainPageButtonGroup.MainPageButtonType.Down;
            }
            btnDown.SetBinding(MainPageButton.GroupProperty, new Binding("Group", BindingMode.OneWay, source: (MainPageButton)e.SelectedItem));

            // Each side list holds exactly one item, which the Disappearing handler reads back at
            // index 0.
            lvUp.ItemsSource = new ObservableCollection<MainPageButton>() { btnUp };
            lvUp.VisibleRowsCount = 1;
            lvDown.ItemsSource = new ObservableCollection<MainPageButton>() { btnDown };
            lvDown.VisibleRowsCount = 1;

            lvUp.SelectionMode = Syncfusion.ListView.XForms.SelectionMode.None;
            lvDown.SelectionMode = Syncfusion.ListView.XForms.SelectionMode.None;

            lvUp.AllowAutoScrolling = true;
            lvDown.AllowAutoScrolling = true;
            lvUp.ScrollTo(btnUp, Syncfusion.ListView.XForms.ScrollToPosition.Start, true);
            lvDown.ScrollTo(btnDown, Syncfusion.ListView.XForms.ScrollToPosition.Start, true);

            // Variables come from App for the main button variable name, and the selected button
            // is then preselected in that list.
            VariableSelectionListView.ItemsSource = App.ReturnVariables(VarSelector.MainButtonVariableName);
            VariableSelectionListView.SelectedItem = e.SelectedItem;

            // Fixed palette of 25 colors. The selected item's tint is then preselected and
            // scrolled to the center.
            ColorSelectionListView.ItemsSource = new List<Color>() { Color.LightSlateGray,
                Color.FromHex("#ad2020"),
                Color.FromHex("#ad5c20"),
                Color.FromHex("#60ad20"),
                Color.FromHex("#20ad7d"),
                Color.FromHex("#20a3ad"),
                Color.FromHex("#2043ad"),
                Color.FromHex("#7820ad"),
                Color.FromHex("#480b61"),
                Color.FromHex("#940f78"),
                Color.FromHex("#bb127b"),
                Color.FromHex("#c30527"),
                Color.FromHex("#972802"),
                Color.FromHex("#c0920d"),
                Color.FromHex("#acbf02"),
                Color.FromHex("#41b103"),
                Color.FromHex("#4a7102"),
                Color.FromHex("#0c7b61"),
                Color.FromHex("#43659c"),
                Color.FromHex("#09086f"),
                Color.FromHex("#28075d"),
                Color.FromHex("#503e3b"),
                Color.FromHex("#3e2321"),
                Color.FromHex("#83a271"),
                Color.FromHex("#7c89ab") };
            ColorSelectionListView.SelectedItem = ((MainPageButton)e.SelectedItem).ButtonTintColor;
            ColorSelectionListView.ScrollTo(((MainPageButton)e.SelectedItem).ButtonTintColor, Syncfusion.ListView.XForms.ScrollToPosition.Center, true);

            // Group choices are every ListStart entry in lv, in list order; the selected item's
            // Group then picks one of them.
            lvGroups.ItemsSource = (from MainPageButton a in lv.ItemsSource where a.ButtonType == MainPageButtonGroup.MainPageButtonType.ListStart select a).ToList();
            lvGroups.SelectedItem = ((MainPageButton)e.SelectedItem).Group;
        }

        private void MainPageConfigurationScreen_Disappearing(object sender, EventArgs e)
        {
            // Nothing to undo if no item was ever selected, since the side lists are only filled
            // on selection.
            if (lvUp.ItemsSource == null || lvDown.ItemsSource == null)
            {
                return;
            }
            var prevsel = ((ObservableCollection<MainPageButton>)lvUp.ItemsSource)[0];
            var prevsel2 = ((ObservableCollection<MainPageButton>)lvDown.ItemsSource)[0];

            // Removes the bindings tied to the last selected item before both lists are cleared.
            prevsel.RemoveBinding(MainPageButton.GroupProperty);
            prevsel2.RemoveBinding(MainPageButton.GroupProperty);
            lvUp.ItemsSource = null;
            lvDown.ItemsSource = null;
        }

        private void btnUp_Clicked(object sender, EventArgs e)
        {
            if (lv.SelectedItem == null || lv.ItemsSource == null)
            {
                return;
            }

            // Moves at most one step, because the loop breaks on its first pass, either at a group
            // header or after one swap. For example, an item at 5 with a normal item at 4 moves to
            // 4; an item at 0 or directly under a header stays put.
            var pos = lv.ItemsSource.ToDataSourceEnumerator().IndexOf(lv.SelectedItem);
            for (int i = pos; i > 0 && lv.ItemsSource.ToDataSourceEnumerator().Count() > 0; i--)
            {
                var selectedElement = lv.ItemsSource.ToDataSourceEnumerator().ElementAt(i);
                var prevElement = lv.ItemsSource.ToDataSourceEnumerator().ElementAt(i - 1);

                if (((MainPageButton)prevElement).ButtonType == MainPageButtonGroup.MainPageButtonType.ListStart)
                {
                    break;
                }

                ((System.Collections.ObjectModel.ObservableCollection<object>)lv.ItemsSource).Remove(selectedElement);
                ((System.Collections.ObjectModel.ObservableCollection<object>)lv.ItemsSource).Insert(i - 1, selectedElement);
                lv.ScrollTo(selectedElement, Syncfusion.ListView.XForms.ScrollToPosition.MakeVisible);
                lv.SelectedItem = selectedElement;
                break;
            }

        }
        private void btnDown_Clicked(object sender, EventArgs e)
        {
            if (lv.SelectedItem == null || lv.ItemsSource == null)
            {
                return;
            }
            // Mirrors the up move: one step down unless the next entry is a group header. With 10
            // items, the item at index 9 never enters the loop.
            var pos = lv.ItemsSource.ToDataSourceEnumerator().IndexOf(lv.SelectedItem);
            for (int i = pos; i < (lv.ItemsSource.ToDataSourceEnumerator().Count() - 1); i++)
            {
                var selectedElement = lv.ItemsSource.ToDataSourceEnumerator().ElementAt(i);

                if (((MainPageButton)lv.ItemsSource.ToDataSourceEnumerator().ElementAt(i + 1)).ButtonType == MainPageButtonGroup.MainPageButtonType.ListStart)
                {
                    break;
                }

                ((System.Collections.ObjectModel.ObservableCollection<object>)lv.ItemsSource).Remove(selectedElement);
                ((System.Collections.ObjectModel.ObservableCollection<object>)lv.ItemsSource).Insert(i + 1, selectedElement);
                lv.ScrollTo(selectedElement, Syncfusion.ListView.XForms.ScrollToPosition.MakeVisible);
                lv.SelectedItem = selectedElement;
                break;
            }
        }

        private void btnApply_Clicked(object sender, EventArgs e)
        {
            if (lv.SelectedItem == null || lv.ItemsSource == null)
            {
                return;
            }

            // Targets the main page list through handlerStream when it is set, otherwise through
            // App.MainMain2.
            var list = handlerStream != null ? handlerStream.ReturnList(handlerStream.GetListViewByPageName("MainPage")) : App.MainMain2.ReturnList(App.MainMain2.GetListViewByPageName("MainPage"));

            // Nulled first so the assignment rebinds. Afterwards both lists hold the same
            // collection object as lv.
            list.ItemsSource = null;
            list.ItemsSource = lv.ItemsSource;
            lv.ScrollTo((MainPageButton)lv.SelectedItem, Syncfusion.ListView.XForms.ScrollToPosition.Start);
        }

        private void btnReset_Clicked(object sender, EventArgs e)
        {
            if (lv.SelectedItem == null || lv.ItemsSource == null)
            {
                return;
            }

            // A fresh MainPage2 supplies the default button layout. It is assigned only when
            // handlerStream is set.
            var pst = new MainPage2();
            handlerStream?.AssignMainButtonContents(pst.ReturnList(pst.GetListViewByPageName("MainPage")), true);

            var list = handlerStream != null ? handlerStream.ReturnList(handlerStream.GetListViewByPageName("MainPage")) : App.MainMain2.ReturnList(App.MainMain2.GetListViewByPageName("MainPage"));

            lv.ItemsSource = null;
            // lv now shows the main page list's own collection instead of its previous one.
            lv.ItemsSource = list.ItemsSource;
            lv.ScrollTo((MainPageButton)lvGroups.SelectedItem, Syncfusion.ListView.XForms.ScrollToPosition.Start);
            // Selects the first item whose Group equals the selected group header. First throws if
            // no item in the reloaded list has that group.
            lv.SelectedItem = lv.ItemsSource.ToDataSourceEnumerator().First(a => ((MainPageButton)a).Group.Equals((MainPageButton)lvGroups.SelectedItem));
        }
    }
}
