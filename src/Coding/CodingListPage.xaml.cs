using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using System.Linq;
using CaltaZo.Common;


namespace CaltaZo.Coding
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingListPage : ContentPage
    {
        public CodingListPage (CodingListModel model, string Title)
        {
            InitializeComponent();
            
            Grid.SetRowSpan(model, 2);

            #if BETA
            Grid.SetRowSpan(customButtons, 2);
			#endif

            var header = new Label {Margin = new Thickness(5, 0, 0, 5), 
                FontSize = 16,
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.Center};
            header.Text = Title;
            

            stackLayout.Children.Insert(0,model);
            stackLayout.Children.Insert(0,header);
            
            
            this.Appearing += CodingListPage_Appearing;
            searchbar.Placeholder = Resx.Localized(nameof(Resx.FilterList));

        }

        private void CodingListPage_Appearing(object sender, System.EventArgs e)
        {
            Lv.BindingContext = stackLayout.Children.OfType<CodingListModel>().FirstOrDefault();
        }

        async void Lv_ItemSelected(System.Object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is ValueItemSelected selected)  // A bit silly but let's keep it for now.
            {
                APP.NavigationPage.CurrentPage.SendBackButtonPressed();
                Task.Delay(300);
            }
        }


        private void searchBar_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            stackLayout.Children.OfType<CodingListModel>().FirstOrDefault()?.FilterSelection(e.NewTextValue);

        }
    }
}
