using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace CaltaZo.Services
{
    /// <summary>Short messages shown over the current page.</summary>
    public static partial class SimpleToast
    {
        public static void DisplayText(string text) => Application.Current?.MainPage?.DisplayToastAsync(text);
    }
}
