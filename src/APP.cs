using System.Linq;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The running app as the coding pages see it: its coding state, the adapter, the page on screen.</summary>
    public static partial class APP
    {
        public static GlobalDataStore State { get; } = new GlobalDataStore();
        public static AppCarDevice CarDevice { get; } = new AppCarDevice();
        public static AppNavigation NavigationPage { get; } = new AppNavigation();
    }

    public partial class AppCarDevice
    {
        /// <summary>The adapter the reader is connected to.</summary>
        public AppDevice Device => new AppDevice { Name = System.Enum.GetValues<Settings.ConnectionTypes>().Select(Session.OBDReader.ConnectedVia).FirstOrDefault(x => x != null) };
    }

    public partial class AppDevice
    {
        public string Name { get; set; }
    }

    public partial class AppNavigation
    {
        /// <summary>The top modal page, else the top page of the main navigation.</summary>
        public Page CurrentPage
        {
            get
            {
                var main = Application.Current.MainPage;
                return main.Navigation.ModalStack.LastOrDefault() ?? (main as Xamarin.Forms.NavigationPage)?.CurrentPage ?? main;
            }
        }
    }
}
