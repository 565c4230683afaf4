namespace CaltaZo.Settings
{
    public partial class SharedSettings
    {
        /// <summary>Writes the settings to storage (the older pages' name for Save).</summary>
        public void SaveSettings() => Save();
    }
}
