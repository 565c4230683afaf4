using CaltaZo.OBD2;
using Syncfusion.XForms.PopupLayout;
using Xamarin.Forms;

namespace CaltaZo.ControlReader
{
    /// <summary>The diagnostic link of the reading pages, their info texts and their results.</summary>
    public static partial class ModelHelper
    {
        static DiagnosticDevice device;
        /// <summary>A page that closed the link (its Back clears it) gets a new one on its next visit.</summary>
        public static DiagnosticDevice Device { get => device ?? (device = new DiagnosticDevice()); set => device = value; }

        public static partial class PopupInfo
        {
            public static string Mode06 => Localizer.Instance.Strings["Mode06Info"];
        }

        public static class Language
        {
            public static string PID => Localizer.Instance.Strings["PID"];
            public static string Enable => Localizer.Instance.Strings["Enable"];
            public static string Unable => Localizer.Instance.Strings["Unable"];
        }

        public static partial class MemoryChipReader
        {
            /// <summary>A mode 06 test as the page lists it; MIL is on when the test failed.</summary>
            public partial class Mode06Result
            {
                public Mode6Test Test { get; }
                public Mode06Result(Mode6Test test) => Test = test;
                public string PID => Test.TestId;
                public string Name => Test.MonitorName;
                public bool MIL => Test.TestNotPassed;
                public double Min => Test.MinValue;
                public double Max => Test.MaxValue;
                public string Unit => Test.UnitsValue;
                public override string ToString() => Test.ToString();
            }
        }
    }

    /// <summary>The adapter link the reading pages use.</summary>
    public partial class DiagnosticDevice
    {
        public bool DiagnosticConnection { get; set; } = true;
        public AdapterPort SerialPort { get; set; } = new AdapterPort();
    }

    /// <summary>The reading pages' view of the app's reader: closing it stops the page's queued reads, the reader stays connected.</summary>
    public partial class AdapterPort
    {
        public void Close() => Session.OBDReader.StopRead();
    }

    public partial class Model
    {
        public static Model Instance { get; } = new Model();
        public DiagnosticDevice Device { get; set; }
    }

    public static class PopUp
    {
        public static SfPopupLayout PopupLayout { get; } = new SfPopupLayout();
    }

    /// <summary>Shows a text over a page.</summary>
    public static class Push
    {
        public static void PushPopup(Page page, string title, string text, SfPopupLayout layout) => page.DisplayAlert(title, text, "OK");

        public static void PushPopup(Page page, string title, string header, string text, SfPopupLayout layout) => page.DisplayAlert(title, header + "\n" + text, "OK");
    }
}
