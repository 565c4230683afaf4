using System;
using System.Collections.Generic;
using CaltaZo.Settings;
using CaltaZo.ViewModels;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace CaltaZo.Pages.Dashboard
{
    public partial class LiveDataMultiChartSelectorPageV3
    {
        /// <summary>The selector over the charts saved last (the data set's LiveDataDateSetChartsV2).</summary>
        public static LiveDataMultiChartSelectorPageV3 ForSavedCharts() => new LiveDataMultiChartSelectorPageV3
        {
            CacheModelsList = JsonConvert.DeserializeObject<List<LiveDataPIDModel>>(GlobalSettings.DataSet.LiveData.LiveDataDateSetChartsV2 ?? "[]") ?? new List<LiveDataPIDModel>()
        };

        /// <summary>A tapped row is ticked or unticked (its PID joins or leaves the scan list); the OK button shows the new count.</summary>
        private void Row_Tapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item is PIDProxy row)
                row.Selected = !row.Selected;
            SetSelectedCount();
        }
    }
}
