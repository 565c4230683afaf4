using System.Resources;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo.Settings
{
    /// <summary>What the dashboard's item type selector reaches: the shown dashboard, navigation, texts, events and the pro check.</summary>
    public partial class GlobalSettings
    {
        public static ResourceManager rm => CaltaZo.Resources.ResourceManager;
        public static ResourceManager TextResources => CaltaZo.Resources.ResourceManager;
        public static DashboardXamlPage Main => DashboardXamlPage.Instance;
        public static INavigation NavigationAdapter => Application.Current.MainPage.Navigation;
        public static DataSetAccess DataSet { get; } = new DataSetAccess();
        public static Events GA { get; } = new Events();
        public static Subscription SubscriptionService { get; } = new Subscription();

        public partial class DataSetAccess { public CaltaZo.Dashboard.DashboardPage Dashboard => CaltaZo.Dashboard.Dashboard.CurrentView; }

        public class Events { public void LogEventAsyncWithNoParam(string name) => Analytics.TrackEvent(name); }

        /// <summary>The pro version check: valid only when the app is bought (the free version is not).</summary>
        public class Subscription { public Task<bool> IsValid(bool showMessage) => Task.FromResult(!SingletonSettings.FreeVersion); }
    }
}

namespace CaltaZo
{
    public static partial class ViewExtensions
    {
        public static Task OKAlert(string message, string title) => Application.Current.MainPage.DisplayAlert(title, message, "OK");
    }
}
