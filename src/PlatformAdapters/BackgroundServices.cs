namespace CaltaZo.PlatformAdapters
{
    /// <summary>The phone's background service that keeps the connection to the adapter alive.</summary>
    public interface IBackgroundService
    {
        void StartService();
    }

    /// <summary>Registered by a platform head that has the background service.</summary>
    public interface ILToolsBackgroundService { }

    public interface Droid_IBackgroundService : IBackgroundService { }
}
