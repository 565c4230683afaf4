namespace CaltaZo.Core
{
    /// <summary>The app's platform-neutral texts: units and named texts from the resources.</summary>
    public partial class AppCp
    {
        public static AppCp Impl { get; } = new AppCp();

        public string TranslateUnits2(string units) => string.IsNullOrEmpty(units) ? units : Localizer.Instance.Strings[units];

        /// <summary>The text of a resource key.</summary>
        public string GetProcessDebuggerButton(string key) => Localizer.Instance.Strings[key];
    }
}
