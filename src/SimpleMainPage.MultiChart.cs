using System;
using System.Linq;
using CaltaZo.Pages;
using CaltaZo.ViewModels;

namespace CaltaZo
{
    public partial class SimpleMainPage
    {
        LiveDataMultiChartSelector multiChartSelector;

        /// <summary>Opens the multi-chart selector over the readings of the PID set in use.</summary>
        internal void btnMultiChart_Clicked(object sender, EventArgs e)
        {
            MainPage.parentLiveDataPage = this;
            multiChartSelector = new LiveDataMultiChartSelector(MainPage.pidData.Select(p => new LiveDataPIDModel(p.Name)).ToList());
            Navigation.PushModalAsync(multiChartSelector);
        }

        /// <summary>Charts the readings the selector kept.</summary>
        public void OpenLiveDataMultiChart()
        {
            var pids = multiChartSelector.CacheModelsList.Select(m => m.Model).Where(p => p != null).ToList();
            Navigation.PushAsync(new LiveMultiChartPage(pids));
        }
    }
}
