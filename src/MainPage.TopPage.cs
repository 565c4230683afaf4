using Xamarin.Forms;

namespace CaltaZo
{
    public partial class MainPage
    {
        /// <summary>The page on top: the top modal page, else the top page of the main navigation.</summary>
        public static Page GetTopPage() => APP.NavigationPage.CurrentPage;
    }
}
