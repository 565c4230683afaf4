namespace CaltaZo.Settings
{
    public partial class SharedSettings
    {
        /// <summary>The name the settings are saved under.</summary>
        public string Profile => GetType().FullName;
    }
}
