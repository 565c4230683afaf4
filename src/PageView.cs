using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>Shows a job's page inside a frame of the main page.</summary>
    public partial class PageView
    {
        public const int LIVE_DATA = 0;

        public void LaunchPage(int page, Frame host)
        {
            if (page == LIVE_DATA)
            {
                var livePage = new LiveDataListPage();
                host.Content = livePage.Content;
                Element owner = host;
                while (owner != null && !(owner is Page)) owner = owner.Parent;
                livePage.Parent = owner;
                livePage.SendAppearing();
                shown = livePage;
                // The list's Back closes it in the main page (its own Navigation has no stack here).
                livePage.FindByName<Button>("btnBack").Clicked += (s, e) => (owner as SimpleMainPage)?.CloseLiveData();
            }
        }

        ContentPage shown;

        /// <summary>Takes the shown page out of the frame: it disappears (its reads stop).</summary>
        public void ClosePage(Frame host)
        {
            shown?.SendDisappearing();
            shown = null;
            host.Content = null;
        }
    }

    public partial class SingletonPageView
    {
        public static SingletonPageView INSTANCE { get; } = new SingletonPageView();
        public PageView pageView { get; } = new PageView();
    }
}
