/*
 * Welcome page whose constructor collapses the bxContinue box to a height request of zero. Size
 * changes cap the widths of two labels. Each appearance schedules the help box to show after a
 * minute. When ShowContinute is set, each appearance also plays a three-pulse bounce on
 * bxContinue. That bounce ends by waiting on the container's first gesture recognizer.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WelcomePage2 : ContentPage
    {
        #region Constructors

        /// <summary>
        /// Gates the continue animation in Handle_Appearing and starts false.
        /// </summary>
        private bool ShowContinute = false;
        public WelcomePage2()
        {
            InitializeComponent();
            
            bxContinue.HeightRequest = 0;
        }

        #endregion

        #region Event Handlers

        void Handle_SizeChanged(object sender, System.EventArgs e)
        {
            // The first label keeps 32 units of margin and the second 64. On a page 400 wide, that
            // gives widths of 368 and 336.
            lblHasDeviceConnected.MaximumWidthRequest = Width - 32;
            lblProfileConnected.MaximumWidthRequest = Width - 32 * 2;
        }

        void Handle_Appearing(object sender, System.EventArgs e)
        {
            // 1000 * 60 ms is one minute. Every appearance starts its own timer, and none of them
            // is cancelled if the page goes away first.
            Task.Run(async () =>
            {
                await Task.Delay(1000 * 60);
                Device.BeginInvokeOnMainThread(() => bxHelp.IsVisible = true);

            });

            // This return skips only the bounce, because the help timer above has already been
            // started.
            if (!ShowContinute) return;


            Task.Run(async () =>
            {
                // Target height for the pulses: 116 on Android and 104 on other platforms.
                var Height = Device.RuntimePlatform == Device.Android ? 116 : 104;

                await Task.Delay(200);

                // The scale factor is target over current height. For example, a box 52 high on
                // iOS scales to 104 / 52 = 2.0, and the container is then set back to scale 1.
                await bxContinue.ScaleYTo(Height / bxContinue.Height, 50);
                await Task.Delay(15);
                await LayoutContainerContainer.ScaleYTo(1, 70);
                await Task.Delay(15);
                await bxContinue.ScaleYTo(1.0, 50);

                // The second pulse overshoots by 4. For the same 52-high box this gives 108 / 52 ≈
                // 2.08, and the third pulse below settles at Height - 2.
                await bxContinue.ScaleYTo((Height + 4) / bxContinue.Height, 50);
                await Task.Delay(15);
                await LayoutContainerContainer.ScaleYTo(1, 70);
                await Task.Delay(15);
                await bxContinue.ScaleYTo(1.0, 50);

                await bxContinue.ScaleYTo((Height - 2) / bxContinue.Height, 50);
                await Task.Delay(15);
                await LayoutContainerContainer.ScaleYTo(1, 70);
                await Task.Delay(15);
                await bxContinue.ScaleYTo(1.0, 50);

                // First() needs the container to have at least one gesture recognizer; otherwise
                // it throws inside this task.
                await LayoutContainerContainer.GestureRecognizers.First().WaitUntilCanRunMethodAsync();
            });
        }

        void btnOptionsNext_Clicked(object sender, System.EventArgs e)
        {
        }

        void btnSelectDevice_Clicked(object sender, System.EventArgs e)
        {
        }

        void btnConnectionGuide_Clicked(object sender, System.EventArgs e)
        {
            
        }

        void btnConnectionType_StateChanged(object sender, Syncfusion.XForms.Buttons.StateChangedEventArgs e)
        {

        }

        void ProfileSelector_WindowCloseRequested(object sender, bool profileSelected)
        {
        }

        void FinishSetupAndStartConnection()
        {
        }

        #endregion
    }
}
