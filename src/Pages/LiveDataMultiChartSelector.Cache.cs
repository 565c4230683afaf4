using System.Collections.Generic;
using CaltaZo.ViewModels;

namespace CaltaZo.Pages
{
    public partial class LiveDataMultiChartSelector
    {
        /// <summary>A selector over these readings: only they are listed.</summary>
        public LiveDataMultiChartSelector(List<LiveDataPIDModel> cacheModelsList)
        {
            CacheModelsList = cacheModelsList;
            InitializeComponent();
            GeneratePidList();
        }
    }
}
