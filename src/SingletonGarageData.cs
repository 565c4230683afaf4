/*
 * Process-wide holders: one garage entry, and one event bus reached through
 * SingletonEventBus.INSTANCE. Each is built once, when its type is first used, and is never
 * replaced.
 */
namespace CaltaZo
{
    /// <summary>The garage entry in use.</summary>
    public static partial class SingletonGarageData
    {
        public static GarageData SelectedGarage { get; } = new GarageData();
    }

    public partial class GarageData
    {
        /// <summary>
        /// Starts true for the entry built at start-up, until some code sets it.
        /// </summary>
        public bool NeedToShowAd { get; set; } = true;
    }

    public partial class SingletonEventBus
    {
        public static SingletonEventBus INSTANCE { get; } = new SingletonEventBus();
        public EventBus eventBus { get; } = new EventBus();
    }

    public partial class EventBus
    {
        /// <summary>
        /// A plain flag: the bus does not count subscribers itself, so it holds whatever was last
        /// assigned.
        /// </summary>
        public bool HasSubscribers { get; set; }
    }
}
