using System;
using CaltaZo.ViewModels;

namespace CaltaZo.Pages
{
    /// <summary>A PID of the live data list on its own: the live chart page plotting that PID's values.</summary>
    public partial class LiveDataBoardPage : LiveDataChartPage
    {
        public event EventHandler ClosedEvent;

        public LiveDataBoardPage(LiveDataPIDModel model)
        {
            Data1 = model.Pid?.SAEId;
            // After the chart page's own Page_Appearing (wired first, in its XAML) has found its controller.
            Appearing += (s, e) => StartChart();
        }

        /// <summary>The page is closed when it leaves the navigation (popped).</summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent == null)
                ClosedEvent?.Invoke(this, EventArgs.Empty);
        }
    }
}
