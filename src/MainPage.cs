using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>What the pages tell the main screen: messages, the chosen adapter, and that the graph screens must redraw.</summary>
    public partial class MainPage
    {
        public static string OBD2DeviceSelected { get; set; }

        public static Screens MScreens { get; } = new Screens();

        public static Task DisplayMessage(string message) => Application.Current.MainPage.DisplayAlert("", message, "OK");

        public partial class Screens
        {
            public GraphScreen GraphingScreen { get; } = new GraphScreen();
            public GraphScreen LightGraphingScreen { get; } = new GraphScreen();
        }

        public partial class GraphScreen
        {
            public bool AlwaysRefreshPlotter { get; set; }
        }
    }
}
