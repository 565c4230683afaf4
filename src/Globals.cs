using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo
{
    public enum SpecialCommand { UpdatePIDs, UpdateStatusAlertSwitches }

    /// <summary>What the connection settings pages do: connect, export the log, stop the running jobs.</summary>
    public static partial class Globals
    {
        /// <summary>Text shown by the settings pages, from the app's resources.</summary>
        public static string _(string text) => CaltaZo.Resources.ResourceManager.GetString(text) ?? text;

        /// <summary>Tells the pages that show PIDs that they changed.</summary>
        public static void MyCommonEvents_Event(SpecialCommand command) => Session.NotifyOBDParameterChanged(command);

        /// <summary>
        /// Connects to the adapter of the chosen connection type; for Bluetooth and BLE without a
        /// chosen device the device selector opens first.
        /// </summary>
        public static async Task ConnectToToFoundDeviceAsync()
        {
            var s = SharedSettings.Current;
            Page selector = s.ConnectionType == ConnectionTypes.Bluetooth && string.IsNullOrEmpty(s.BTDeviceID) ? new BTDeviceSelectorPage()
                : s.ConnectionType == ConnectionTypes.BluetoothLE && string.IsNullOrEmpty(s.BTLEDeviceID) ? new BTLEDeviceSelectorPage() : null;
            if (selector != null)
                await Application.Current.MainPage.Navigation.ModalStack.LastOrDefault()?.Navigation.PushAsync(selector);
            else
                await new OBD.OBDConnector().TryConnectTask();
        }

        /// <summary>Writes the adapter traffic log to a file and shares it.</summary>
        public static Task SaveLogFile(string name)
        {
            var file = Path.Combine(FileSystem.CacheDirectory, name + ".txt");
            lock (DebugPage.DebugInfoWriter.Writer.Lines) File.WriteAllLines(file, DebugPage.DebugInfoWriter.Writer.Lines);
            return Share.RequestAsync(new ShareFileRequest { Title = name, File = new ShareFile(file) });
        }

        /// <summary>Empties the reader's request queue, so nothing keeps polling over the old link.</summary>
        public static void StopAllUtilities() => Session.OBDReader.ReplaceQueue(new OBDRequest[0]);

        public static partial class ManualHelpLinks
        {
            public const string ConnectionGuide_Link = "https://help.example/connection-guide";
            public const string ConnectionGuide_Link_ru = "https://help.example/ru/connection-guide";
            public const string BackgroundTroubleshooting_Link = "https://help.example/background";
            public const string BackgroundTroubleshooting_Link_ru = "https://help.example/ru/background";
        }
    }

    public static partial class Global_Procedures
    {
        /// <summary>Set once the expert connection page was opened; keeps the Wi-Fi choice visible.</summary>
        public static bool EnableRootSecretMenu;
    }

    /// <summary>A help page: a web view showing a link or the given HTML.</summary>
    public partial class HtmlWebViewPage : ContentPage
    {
        public WebView MyWebView { get; } = new WebView();

        public HtmlWebViewPage(string title, Color titleColor, bool showLink, string url, string html = null)
        {
            Title = title;
            if (html != null)
                MyWebView.Source = new HtmlWebViewSource { Html = html };
            else if (!string.IsNullOrEmpty(url))
                MyWebView.Source = url;
            Content = MyWebView;
        }
    }
}
