using CaltaZo.PlatformAdapters;

namespace CaltaZo
{
    public enum ServiceType { BackgroundService }

    /// <summary>The platform services that the phone head registers.</summary>
    public static class Dependencies
    {
        public static IBackgroundService GetForegroundService(ServiceType type) => Droid_BackgroundService.Instance;
    }
}
