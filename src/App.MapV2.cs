namespace CaltaZo
{
    public partial class App
    {
        /// <summary>Whether the paid version was bought (the app's own paid/free state).</summary>
        public static bool IsPaid => !SingletonSettings.FreeVersion;
    }
}
