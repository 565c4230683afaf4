/*
 * Text gauge that reapplies the text settings for PidUsed whenever its BindingContext becomes a
 * DashboardItem.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Dashboard.DashboardGauges
{
    public partial class SimpleTextItem : ContentView
    {
        public SimpleTextItem()
        {
            InitializeComponent();

            BindingContextChanged += (s, e) =>
            {
                if (BindingContext is CaltaZo.Dashboard.DashboardItem dashboardItem)
                {
                    ApplyTextSettings(dashboardItem, PidUsed);
                }
            };
        }
    }
}
