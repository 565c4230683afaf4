/*
 * Runs a live vehicle dashboard page. A System.Timers.Timer periodically calls
 * Dashboard.UpdateDashboard while App.bleCar is set. The page's buttons navigate, reorder, add and
 * delete the pages held in the static Dashboard.ViewList and Dashboard.CurrentView, and then
 * scroll lvPages to the current one. RestartTimer creates the timer lazily, and Page_Disappearing
 * discards it and saves ViewList as JSON in Application properties. Because of this, every
 * appearance builds a fresh timer.
 */
namespace CaltaZo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Xamarin.Forms;
    using Xamarin.Essentials;
    using CaltaZo.Dashboard;
    using Json;
    using System.Net.Http;
    using Plugin.BLE.Abstractions.Contracts;
    using System.Timers;
    using CaltaZo.ViewSelectors;
    using Plugin.BLE;

    public partial class DashboardXamlPage : ContentPage, INotifyPropertyChanged
    {
        /// <summary>
        /// Set in the constructor, so it refers to the most recently constructed page.
        /// </summary>
        public static DashboardXamlPage Instance { get; private set; }

        /// <summary>
        /// Always stops the timer, and restarts it only when AutoUpdate is true. The dashboard is
        /// configured for the current EditMode before ticking resumes. int.Parse throws if the
        /// selected item is not integer text.
        /// </summary>
        public void RestartTimer()
        {
            if (timer == null)
            {
                // The selected item of YSpeedControl is the interval in milliseconds.
                timer = new Timer(int.Parse(YSpeedControl.ItemsSource[YSpeedControl.SelectedIndex]));
                timer.Elapsed += Timer_Elapsed;
                timer.AutoReset = true;
            }
            // Stopping first makes a new Interval take effect cleanly, and keeps the timer halted
            // when AutoUpdate is off.
            timer.Stop();
            if (AutoUpdate)
            {
                timer.Interval = int.Parse(YSpeedControl.ItemsSource[YSpeedControl.SelectedIndex]);
                CaltaZo.Dashboard.Dashboard.ConfigurateDashboard(EditMode);
                timer.Start();
            }
        }

        public DashboardXamlPage()
        {
            InitializeComponent();
            Instance = this;
            // Runs before Current_CarView is assigned, so the first configuration happens without
            // it.
            RestartTimer();
            Current_CarView = CaltaZo.Dashboard.Dashboard.CurrentDashboard.OBDInfo;
        }

        private void ucUpdateInBackground_SizeChanged(object sender, object e)
        {
            if (this.ucUpdateInBackground.IsToggled) Application.Current.Properties["Bg"] = this.YSpeedControl.ItemsSource;
        }

        private void ucUpdateInBackground_Toggled(object sender, ToggledEventArgs e)
        {
            // The label shows the selected interval whether or not background updating is on.
            this.lblRI.Text = this.YSpeedControl.ItemsSource[(int)this.YSpeedControl.SelectedIndex];
            if (this.ucUpdateInBackground.IsToggled)
            {
                Application.Current.Properties["Bg"] = true;
                Application.Current.Properties["RI"] = this.YSpeedControl.ItemsSource[(int)this.YSpeedControl.SelectedIndex];
            }
            else
            {
                Application.Current.Properties["Bg"] = false;
                // When background updating is off, RI is reset to the first entry of the speed
                // list rather than the selection.
                Application.Current.Properties["RI"] = this.YSpeedControl.ItemsSource[0];
            }
        }
        /// <summary>
        /// Without a SynchronizingObject, Elapsed fires on a thread-pool thread. With no car
        /// connected, each tick returns at once while the timer keeps running.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (App.bleCar == null) return;
            CaltaZo.Dashboard.Dashboard.UpdateDashboard(Updater);
        }

        private void Handle_SizeChanged(object sender, EventArgs e)
        {
        }

        private void BackgroundGrid_Swiped(object sender, MR.Gestures.SwipeEventArgs e)
        {
        }

        private void btnInfo_Clicked(object sender, EventArgs e)
        {
            var dashpag = new DashboardEditorPage();

            // The editor's Appearing handler is hooked only outside edit mode.
            if (swEdit.IsToggled == false)
                dashpag.Appearing += dashpag.page_Appearing;
            Navigation.PushModalAsync(dashpag);
        }

        private void btnMirror_Clicked(object sender, EventArgs e)
        {
            Application.Current.Resources["ScreenMirrorMode"] = (bool)btnMirror.IsToggled;
        }

        /// <summary>
        /// Write-only. True turns the dashboard upside down and flips the background grid
        /// horizontally with Scale -1 and right-to-left flow. False restores both.
        /// </summary>
        public bool HUDMode
        {
            set
            {
                if (value)
                {
                    DashDashboard.Rotation = 180;
                    BackgroundGrid.FlowDirection = FlowDirection.RightToLeft;
                    BackgroundGrid.Scale = -1;
                }
                else
                {
                    DashDashboard.Rotation = 0;
                    BackgroundGrid.FlowDirection = FlowDirection.LeftToRight;
                    BackgroundGrid.Scale = 1;
                }
            }
        }

        private void Page_Appearing(object sender, EventArgs e)
        {
            // Any setup exception is written to the console and swallowed, so the page still
            // shows.
            try
            {
                RestartTimer();
                ConfigureOptimalDashboard();
                ConfigureVelocityDashboard();
                // Maps the velocity ring to the RPM ring: velocity ring 2 selects RPM ring 3, and
                // every other index selects 0.
                switch (VelocityDashboard.SelectedRingIndex)
                {
                    case 2:
                        RPMDashboard.RingIndex = 3;
                        break;
                    default:
                        RPMDashboard.RingIndex = 0;
                        break;
                }
                OptimalDashboard.Invalidate();
                VelocityDashboard.Invalidate();
                RPMDashboard.Invalidate();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        private void Page_Disappearing(object sender, EventArgs e)
        {
            // After this, timer is null, so the next RestartTimer builds and subscribes a new one.
            if (timer != null)
            {
                timer.Stop();
                timer.Elapsed -= Timer_Elapsed;
                timer = null;
            }
            Application.Current.Properties["Settings"] = JsonContent.SerializeJson(CaltaZo.Dashboard.Dashboard.ViewList).ToString();
            // The save is started but not awaited.
            Application.Current.SavePropertiesAsync();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        /// <summary>
        /// Write-only and zero-based. With value 0 and three views, the label reads "1 / 3". If
        /// ViewList is null, the raw value is shown.
        /// </summary>
        public int CurrentPage
        {
            set
            {
                this.lblPage.Text = CaltaZo.Dashboard.Dashboard.ViewList != null ? (++value).ToString() + " / " + CaltaZo.Dashboard.Dashboard.ViewList.Count.ToString():value.ToString() ;
            }
        }
        
        public static event EventHandler<DashboardPage> DashboardLoaded;

        private void btnBack_Clicked(object sender, EventArgs e)
        {
            // While editing, Back only leaves edit mode and reconfigures the optimal dashboard,
            // without navigating.
            if (swEdit.IsToggled == true)
            {
                swEdit.IsToggled = false;
                OptimalDashboard.Status = "False";
                ConfigureOptimalDashboard();
                return;
            }
            // Pops the page if the navigation stack has entries, and otherwise pushes
            // SimpleMainPage.
            if (Navigation.NavigationStack.Count > 0)
                Navigation.PopAsync();
            else
                Navigation.PushAsync(new SimpleMainPage());
        }

        public async void btnPrevPage_Clicked(object sender, EventArgs e)
        {
            // The task only queues the work to the main thread. PreviousView picks the view, and
            // lvPages scrolls to it.
            await Task.Run(() => Device.BeginInvokeOnMainThread(() => lvPages.Scroll(Dashboard.Dashboard.PreviousView(EditMode))));
        }

        public async void btnNextPage_Clicked(object sender, EventArgs e)
        {
            await Task.Run(() => Device.BeginInvokeOnMainThread(() => lvPages.Scroll(Dashboard.Dashboard.NextView(EditMode))));
        }

        private void btnSettings_Clicked(object sender, EventArgs e)
        {
            if (EditMode == false)
            {
                var popup = new Settings.SettingsV3.SettingsDashboardV3();
                Navigation.PushModalAsync(popup);
            }
        }

        private void btnShowSelector_Clicked(object sender, EventArgs e)
        {
            // The page selector opens only when the current view is not being edited.
            if (CaltaZo.Dashboard.Dashboard.CurrentView.EditMode == false) lvPages.IsVisible = true;
        }
        
        private void lvPages_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Horizontal offset is index × width/3 − width/3 + 15. For example, with width 900 and
            // item 2, that gives 600 − 300 + 15 = 315.
            svSelectView.ScrollToAsync(lvPages, e.ItemIndex, e.ItemIndex * App.ScreenWidth / 3 - App.ScreenWidth / 3 + 15, false);
            Dashboard.Dashboard.CurrentView = Dashboard.Dashboard.ViewList[e.ItemIndex];
            Dashboard.Dashboard.ConfigurateDashboard(EditMode);
            // Status is compared as the text "True", so only dashboards marked that way are
            // reconfigured.
            if(OptimalDashboard.Status == "True")ConfigureOptimalDashboard();
            if(VelocityDashboard.Status == "True")ConfigureVelocityDashboard();
            lvPages.IsVisible = false;
        }

        private async void btnMovePageRight_Clicked(object sender, EventArgs e)
        {
            await Task.Run(() =>
            {
                var cv = Dashboard.Dashboard.CurrentView;
                var idx = Dashboard.Dashboard.ViewList.FindIndex(m => m == cv);

                // Swaps the current view one slot right. For example, with three views and the
                // current one at index 1, it moves to index 2. At the last index nothing changes.
                if (idx + 1 < Dashboard.Dashboard.ViewList.Count)
                {
                    Dashboard.Dashboard.ViewList.Remove(cv);
                    Dashboard.Dashboard.ViewList.Insert(idx + 1, cv);
                }
                Device.BeginInvokeOnMainThread(() => lvPages.Scroll(Dashboard.Dashboard.CurrentView));
            });
        }

        private async void btnMovePageLeft_Clicked(object sender, EventArgs e)
        {
            await Task.Run(() =>
            {
                var cv = Dashboard.Dashboard.CurrentView;
                var idx = Dashboard.Dashboard.ViewList.FindIndex(m => m == cv);

                // Moves the current view one slot left. At index 0 it stays in place.
                if (idx > 0)
                {
                    Dashboard.Dashboard.ViewList.Remove(cv);
                    Dashboard.Dashboard.ViewList.Insert(idx - 1, cv);
                }
                Device.BeginInvokeOnMainThread(() => lvPages.Scroll(Dashboard.Dashboard.CurrentView));
            });
        }

        private async void btnDelPage_Clicked(object sender, EventArgs e)
        {
            await Task.Run(() =>
            {
                // The only page is kept; after deleting, the last remaining page becomes current.
                if (Dashboard.Dashboard.ViewList.Count > 1)
                    Dashboard.Dashboard.ViewList.Remove(Dashboard.Dashboard.CurrentView);
                Dashboard.Dashboard.CurrentView = Dashboard.Dashboard.ViewList[Dashboard.Dashboard.ViewList.Count - 1];
                Device.BeginInvokeOnMainThread(() => lvPages.Scroll(Dashboard.Dashboard.CurrentView));
            });
        }

        private void btnEditPage_Clicked(object sender, EventArgs e)
        {
            // The editor is bound to the current view object itself.
            Navigation.PushModalAsync(new DashboardEditorPage { BindingContext = Dashboard.Dashboard.CurrentView });
        }

        private void btnAddItem_Clicked(object sender, EventArgs e)
        {
            // Adds to the current view whatever AddSelectedPids returns.
            Dashboard.Dashboard.CurrentView.Add(Dashboard.Dashboard.AddSelectedPids());
        }

        private void btnAddPage_Clicked(object sender, EventArgs e)
        {
            // The new page comes from calling InitView on the first page. It is appended, made
            // current, scrolled to, and then opened in the template editor.
            Dashboard.Dashboard.ViewList.Add(Dashboard.Dashboard.ViewList[0].InitView());
            Dashboard.Dashboard.CurrentView = Dashboard.Dashboard.ViewList[Dashboard.Dashboard.ViewList.Count - 1];
            Device.BeginInvokeOnMainThread(() => lvPages.ScrollTo(Dashboard.Dashboard.CurrentView));
            Navigation.PushModalAsync(new DashboardPageTemplateEditor(Dashboard.Dashboard.CurrentView));
        }
        
        private void BackgroundGrid_Tapped(object sender, MR.Gestures.TapEventArgs e)
        {

        }
    }
}
