namespace CaltaZo
{
    public partial class App
    {
        /// <summary>Set by the info page when a partner code turns in-app purchases on.</summary>
        public static bool EnableIap { get; set; }
    }
}
