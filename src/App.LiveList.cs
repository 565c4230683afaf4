namespace CaltaZo
{
    public partial class App
    {
        /// <summary>How many charts the live chart page shows ("1" to "4").</summary>
        public static string selectedCharts = "1";
    }
}
