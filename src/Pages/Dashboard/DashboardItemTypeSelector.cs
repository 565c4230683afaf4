/*
 * Modal page where the user picks which kind of dashboard item to create for a PID. All tap
 * recognizers share one handler, which tells them apart by comparing the sender's reference. Each
 * gauge branch first checks the subscription. If the dashboard has room, it adds the item at the
 * dashboard's next free index; otherwise it shows an alert. It then hides the grouped gauges. The
 * handler ends by closing the modal.
 */
using CaltaZo.Common;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Settings;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DashboardItemTypeSelector : ContentPage
    {
        public DashboardItemTypeSelector(IPID pid)
        {
            InitializeComponent();
            // The resource key combines the PID's mode and id as two-digit uppercase hex, so mode
            // 1 with id 12 gives "PID_01_0C".
            this.Title = GlobalSettings.rm.GetString("PID_" + pid.Mode.ToString("X2") + "_" + pid.Id.ToString("X2"));

            Init(pid);
        }

        private void Init(IPID pid)
        {
            // Six recognizers feed one handler, so a new item type needs both a subscription here
            // and a matching sender branch in Tap_Tapped.
            this.Tap.Tapped += Tap_Tapped;
            this.rpm.Tapped += Tap_Tapped;
            this.meter.Tapped += Tap_Tapped;
            this.jauge.Tapped += Tap_Tapped;
            this.multichart.Tapped += Tap_Tapped;
            this.table.Tapped += Tap_Tapped;
            this.btnCancel.Clicked += btnCancel_Clicked;
        }

        /// <summary>
        /// async void, so exceptions from the awaits are not observed by the caller. When the
        /// subscription check fails, nothing is added and control falls through to the final modal
        /// close.
        /// </summary>
        private async void Tap_Tapped(object sender, EventArgs e)
        {
            // This branch adds nothing itself. It pushes DashboardPageAdder bound to the dashboard
            // data. When the dashboard is full, it alerts, closes the modal, and hides the edit
            // buttons before the shared close at the end runs.
            if (sender == this.Tap)
            {
                if (await GlobalSettings.SubscriptionService.IsValid(false))
                {
                    if (GlobalSettings.DataSet.Dashboard.CanAdd)
                    {
                        await GlobalSettings.NavigationAdapter.PushAsync(new DashboardPageAdder { BindingContext = GlobalSettings.DataSet.Dashboard });
                    }
                    else
                    {
                        // The alert text is formatted with the dashboard's per-page maximum as its
                        // argument.
                        await ViewExtensions.OKAlert(string.Format(GlobalSettings.TextResources.GetString("TooMuchItems"), GlobalSettings.DataSet.Dashboard.MaxItemPerPage), GlobalSettings.TextResources.GetString("Information"));
                        await GlobalSettings.NavigationAdapter.PopModalAsync();
                        GlobalSettings.Main.ShowDashboardEditButtons(false);
                    }
                }
            }
            else if (sender == this.rpm)
            {
                if (await GlobalSettings.SubscriptionService.IsValid(false))
                {
                    if (GlobalSettings.DataSet.Dashboard.CanAdd)
                    {
                        // IndexAvailable is read when the item is created, so the item takes the
                        // dashboard's next free slot. The analytics event name ends with this
                        // page's localized title.
                        GlobalSettings.Main.DashboardScreen.AddItem(new CaltaZo.Controls.Dashboard.ItemLiveRPMGauge(GlobalSettings.DataSet.Dashboard.IndexAvailable));
                        GlobalSettings.GA.LogEventAsyncWithNoParam("Dashboard_AddItem_" + this.Title);
                    }
                    else
                    {
                        await ViewExtensions.OKAlert(string.Format(GlobalSettings.TextResources.GetString("TooMuchItems"), GlobalSettings.DataSet.Dashboard.MaxItemPerPage), GlobalSettings.TextResources.GetString("Information"));
                    }

                    // Runs whether or not the item was added, as long as the subscription was
                    // valid.
                    GlobalSettings.Main.ShowGroupedGauges(false);
                }
            }
            else if (sender == this.meter)
            {
                if (await GlobalSettings.SubscriptionService.IsValid(false))
                {
                    if (GlobalSettings.DataSet.Dashboard.CanAdd)
                    {
                        GlobalSettings.Main.DashboardScreen.AddItem(new CaltaZo.Controls.Dashboard.ItemLinearGauge(GlobalSettings.DataSet.Dashboard.IndexAvailable));
                        GlobalSettings.GA.LogEventAsyncWithNoParam("Dashboard_AddItem_" + this.Title);
                    }
                    else
                    {
                        await ViewExtensions.OKAlert(string.Format(GlobalSettings.TextResources.GetString("TooMuchItems"), GlobalSettings.DataSet.Dashboard.MaxItemPerPage), GlobalSettings.TextResources.GetString("Information"));
                    }

                    GlobalSettings.Main.ShowGroupedGauges(false);
                }
            }
            else if (sender == this.jauge)
            {
                if (await GlobalSettings.SubscriptionService.IsValid(false))
                {
                    if (GlobalSettings.DataSet.Dashboard.CanAdd)
                    {
                        GlobalSettings.Main.DashboardScreen.AddItem(new CaltaZo.Controls.Dashboard.ItemLiveNeedleGaugeV2(GlobalSettings.DataSet.Dashboard.IndexAvailable));
                        GlobalSettings.GA.LogEventAsyncWithNoParam("Dashboard_AddItem_" + this.Title);
                    }
                    else
                    {
                        await ViewExtensions.OKAlert(string.Format(GlobalSettings.TextResources.GetString("TooMuchItems"), GlobalSettings.DataSet.Dashboard.MaxItemPerPage), GlobalSettings.TextResources.GetString("Information"));
                    }

                    GlobalSettings.Main.ShowGroupedGauges(false);
                }
            }
            else if (sender == this.multichart)
            {
                if (await GlobalSettings.SubscriptionService.IsValid(false))
                {
                    if (GlobalSettings.DataSet.Dashboard.CanAdd)
                    {
                        GlobalSettings.Main.DashboardScreen.AddItem(new CaltaZo.Controls.Dashboard.ItemLiveMultiChart(GlobalSettings.DataSet.Dashboard.IndexAvailable));
                        GlobalSettings.GA.LogEventAsyncWithNoParam("Dashboard_AddItem_" + this.Title);
                    }
                    else
                    {
                        await ViewExtensions.OKAlert(string.Format(GlobalSettings.TextResources.GetString("TooMuchItems"), GlobalSettings.DataSet.Dashboard.MaxItemPerPage), GlobalSettings.TextResources.GetString("Information"));
                    }

                    GlobalSettings.Main.ShowGroupedGauges(false);
                }
            }
            else if (sender == this.table)
            {
                if (await GlobalSettings.SubscriptionService.IsValid(false))
                {
                    if (GlobalSettings.DataSet.Dashboard.CanAdd)
                    {
                        GlobalSettings.Main.DashboardScreen.AddItem(new CaltaZo.Controls.Dashboard.ItemLiveDataView(GlobalSettings.DataSet.Dashboard.IndexAvailable));
                        GlobalSettings.GA.LogEventAsyncWithNoParam("Dashboard_AddItem_" + this.Title);
                    }
                    else
                    {
                        await ViewExtensions.OKAlert(string.Format(GlobalSettings.TextResources.GetString("TooMuchItems"), GlobalSettings.DataSet.Dashboard.MaxItemPerPage), GlobalSettings.TextResources.GetString("Information"));
                    }

                    GlobalSettings.Main.ShowGroupedGauges(false);
                }
            }

            // Reached after every branch, including when the subscription check failed or the
            // sender matched none of the recognizers.
            await GlobalSettings.NavigationAdapter.PopModalAsync();
        }

        /// <summary>
        /// Cancel performs the same cleanup as the Tap branch's full-dashboard path: close the
        /// modal, then hide the edit buttons.
        /// </summary>
        private async void btnCancel_Clicked(object sender, EventArgs e)
        {
            await GlobalSettings.NavigationAdapter.PopModalAsync();
            GlobalSettings.Main.ShowDashboardEditButtons(false);
        }
    }
}
