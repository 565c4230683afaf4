using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The pages that the app opens as wrapped modal views.</summary>
    public partial class AppShell
    {
        public static PageWrapper SettingsPageWrapper => new PageWrapper(new SettingsPage());
    }

    /// <summary>A page shown modally inside its own navigation.</summary>
    public partial class PageWrapper : NavigationPage
    {
        public PageWrapper(Page page) : base(page) { }
        public bool NeedToShowCaptionLabel { get; set; } = true;
    }

    public static partial class PageExtensions
    {
        public static Task ShowModalViewAsync(this Page page, Page view) => page.Navigation.PushModalAsync(view);
    }
}
