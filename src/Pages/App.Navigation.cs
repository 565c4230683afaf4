using System;
using Xamarin.Forms;

namespace CaltaZo.Pages
{
    public partial class RootNavigationPage
    {
        public RootNavigationPage()
        {
            InitializeComponent();
        }

        /// <summary>Shows a new page of the given type in place of this one, once the splash is done.</summary>
        public void ShowPageAnimated(Type pageType)
        {
            var page = (ContentPage)Activator.CreateInstance(pageType);
            if (loaded)
                ChangeRootPage(page);
            else
                RealRootPage = page;
        }
    }
}
