using Xamarin.Forms;

namespace CaltaZo.Pages
{
    /// <summary>The page the app lands on after its start and after a language change.</summary>
    public partial class WelcomeTerminalPage : ContentPage
    {
        public WelcomeTerminalPage()
        {
            InitializeComponent();
            Title = lblTitle.Text = App.AppTitle;
            lblVersion.Text = $"{App.Version} ({App.Build})";
            DevMenu.Add(this);
        }
    }
}
