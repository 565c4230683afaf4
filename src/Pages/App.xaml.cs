using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo.Pages
{
    public partial class RootNavigationPage : ContentPage
    {
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // OnAppearing can run again when the page is shown later; the flag makes the splash
            // handling and root swap happen only once.
            if (loaded)
                return;
            loaded = true;

            if (loadingSplash.IsVisible is not false)
                loadingSplash.IsVisible = false;

            // The splash stays up for about one second before the real page replaces this one.
            await Task.Delay(1000);

            if (realRootPage is not null)
                ChangeRootPage(realRootPage);
        }

        public ContentPage? RealRootPage
        {
            set => realRootPage = value;
        }

        public static void ChangeRootPage(ContentPage page)
        {
            if (Application.Current?.MainPage is NavigationPage nav)
            {
                // Inserting before the root page and then removing it swaps the root without a
                // back entry or push animation; a page pushed above it stays on top.
                var root = nav.RootPage;
                nav.Navigation.InsertPageBefore(page, root);
                nav.Navigation.RemovePage(root);
            }
        }

        bool loaded = false;
        ContentPage? realRootPage = null;
    }
}
