namespace CaltaZo.ControlReader
{
    public static partial class ModelHelper
    {
        public static partial class PopupInfo
        {
            public static string Acc1004 => Localizer.Instance.Strings["Acc1004"];
        }

        /// <summary>The look the reading pages take from the app's settings.</summary>
        public static class Preferences
        {
            /// <summary>The accent colour of the chosen theme, as hex.</summary>
            public static string ThemeColor => Session.SelectedTheme.AccentColor.ToHex();
        }
    }
}
