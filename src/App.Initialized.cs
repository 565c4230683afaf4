namespace CaltaZo
{
    public partial class App
    {
        /// <summary>Whether the app finished starting; cleared while its settings are swapped.</summary>
        internal static bool IsInitialized { get => Initialized; set => Initialized = value; }
    }
}
