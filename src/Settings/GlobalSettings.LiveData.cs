using Xamarin.Essentials;

namespace CaltaZo.Settings
{
    /// <summary>The live data part of the data set (the multi-chart's chosen charts, as JSON) and its storage in the preferences.</summary>
    public partial class GlobalSettings
    {
        public static PrefsStore PrefsProvider { get; } = new PrefsStore();

        public partial class DataSetAccess
        {
            public LiveDataSet LiveData { get; } = new LiveDataSet();
        }

        public class LiveDataSet
        {
            string chartsV2;
            /// <summary>The multi-chart's charts (JSON list of mode, PID and units), as last saved.</summary>
            public string LiveDataDateSetChartsV2
            {
                get => chartsV2 ??= Preferences.Get(nameof(LiveDataDateSetChartsV2), "[]");
                set => chartsV2 = value;
            }
        }

        public class PrefsStore
        {
            /// <summary>Writes the data set's live data part to the preferences.</summary>
            public void SaveDataSet() => Preferences.Set(nameof(LiveDataSet.LiveDataDateSetChartsV2), DataSet.LiveData.LiveDataDateSetChartsV2);
        }
    }
}
