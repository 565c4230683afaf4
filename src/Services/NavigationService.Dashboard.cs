namespace CaltaZo.Services
{
    public static partial class NavigationService
    {
        /// <summary>The open dashboard page that holds the tiles; null while none is open.</summary>
        public static DashboardXamlPage DashboardContainerPage { get; set; }
    }
}
