using CaltaZo.DebugPage;
using CaltaZo.OBD2;
using Xamarin.Forms;

namespace CaltaZo
{
    public partial class App
    {
        /// <summary>The running app.</summary>
        public new static App Current => (App)Application.Current;

        /// <summary>The reader whose car data the adapter resets clear.</summary>
        public OBDDataReader MR_gestures_control_test => Session.OBDReader;

        /// <summary>Wait after a reset of the adapter in the middle of a session (0x07D ms).</summary>
        public const int OBD2_reset_time_07d = 0x07D;

        /// <summary>The trouble-code reading follows the normal (default) pattern.</summary>
        public static bool DTCModeIsNormal() => Session.Settings.DTCMode == default;

        /// <summary>The app's debug log.</summary>
        public static AppLogger Logger { get; } = new AppLogger();
    }

    /// <summary>Writes lines to the debug log (DebugInfoWriter).</summary>
    public class AppLogger
    {
        public void Log(string text) => DebugInfoWriter.Writer.Write(text);
    }
}
