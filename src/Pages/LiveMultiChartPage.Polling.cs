using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2;
using CaltaZo.ViewModels;

namespace CaltaZo.Pages
{
    public partial class LiveMultiChartPage
    {
        List<OBDRequest> Requests => mainChart.Series.OfType<LiveDataPIDModel>().Select(s => s.Request).Where(r => r != null).ToList();

        /// <summary>While the chart is shown the reader repeats the requests of its lines.</summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            var requests = Requests;
            requests.ForEach(r => r.Repeat = true);
            if (requests.Count > 0) Session.OBDReader.ReplaceQueue(requests);
        }

        /// <summary>Stops the polling; a request in flight is not queued again either.</summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            Requests.ForEach(r => r.Repeat = false);
            Session.OBDReader.ReplaceQueue(new OBDRequest[0]);
        }
    }
}
