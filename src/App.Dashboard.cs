using CaltaZo.OBD2;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo
{
    public partial class App
    {
        /// <summary>The car the app reads, while the reader is connected to it; null otherwise.</summary>
        public static OBDDataReader bleCar => OBDReader != null && (OBDReader.CurrentStatus == OBDDataReaderStatus.Connected || OBDReader.CurrentStatus == OBDDataReaderStatus.DataReceiving) ? OBDReader : null;
        public static double ScreenWidth => Current?.MainPage?.Width ?? 0;
        public static AppSettings Settings { get; } = new AppSettings();
    }

    /// <summary>The app's look as the pages read it.</summary>
    public partial class AppSettings
    {
        /// <summary>Text colour of new dashboard tiles, as set in the dashboard settings.</summary>
        public Color DefaultTextColor { get => Color.FromHex(Preferences.Get("DefaultTextColor", "#FFFFFF")); set => Preferences.Set("DefaultTextColor", value.ToHex()); }
    }
}
