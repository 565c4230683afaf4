using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>
    /// The main page's buttons as lists by page name. Its "MainPage" list holds the buttons of the main menu
    /// (SimpleMainPage's main buttons, in their order) under one ListStart header.
    /// </summary>
    public partial class MainPage2 : ContentPage
    {
        readonly List<SfListView> lists = new List<SfListView>();
        readonly List<string> pageNames = new List<string>();

        public MainPage2()
        {
            var header = new MainPageButton { Text = "MainPage", ButtonType = MainPageButtonGroup.MainPageButtonType.ListStart };
            header.Group = header;
            var buttons = new ObservableCollection<object> { header };
            var menu = new SimpleMainPage().FindByName<Grid>("grdMainButtons");
            foreach (var b in ((StackLayout)menu.Children[0]).Children.OfType<Button>())
                buttons.Add(new MainPageButton { Text = b.Text, Group = header });

            var list = new SfListView { ItemsSource = buttons };
            lists.Add(list);
            pageNames.Add("MainPage");
            Content = list;
        }

        /// <summary>The position of the list that holds the buttons of the named page (-1 if none).</summary>
        public int GetListViewByPageName(string pageName) => pageNames.IndexOf(pageName);

        public SfListView ReturnList(int index) => index >= 0 && index < lists.Count ? lists[index] : null;

        /// <summary>This page's main list takes the buttons of the given list; without reset only an empty list is filled.</summary>
        public void AssignMainButtonContents(SfListView from, bool reset)
        {
            var list = ReturnList(GetListViewByPageName("MainPage"));
            if (reset || list.ItemsSource == null)
                list.ItemsSource = new ObservableCollection<object>(from.ItemsSource.Cast<object>());
        }
    }

    /// <summary>The names of the variable lists App.ReturnVariables offers.</summary>
    public static class VarSelector
    {
        public const string MainButtonVariableName = "MainButton";
    }
}
