using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace CaltaZo.Helper
{
    public partial class PageHelper
    {
        public static PageHelper Instance { get; } = new PageHelper();

        /// <summary>Opens a page over the current one.</summary>
        public static void ShowPopup(Page page) => Application.Current.MainPage.Navigation.PushModalAsync(page);

        /// <summary>Tells the user that a settings group was saved.</summary>
        public void SettingsSaved(string name) => Application.Current.MainPage.DisplayToastAsync(name);
    }
}
