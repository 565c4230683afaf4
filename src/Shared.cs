namespace CaltaZo
{
    public static partial class Shared
    {
        /// <summary>Set while a page wants the raw data monitor paused.</summary>
        public static bool StopRawDataMonitoring { get; set; }
    }
}
