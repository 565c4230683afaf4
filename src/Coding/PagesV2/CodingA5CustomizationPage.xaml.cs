/*
 * Code-behind for an ECU coding page that shows one of five tab panels at a time. The constructor
 * builds the title from the ECU of the container passed in, then opens the first tab through
 * SelectTab, which a stored preference can override. TogglePopup sets the animation of the
 * vehicle-variable popup. Tapping the option cell opens the coding mode selection page, and two
 * event handlers have empty bodies.
 */
using CaltaZo.Coding.DB.MQB;
using Syncfusion.XForms.PopupLayout;
using System;
using System.Diagnostics;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Coding.PagesV2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingA5CustomizationPage : ContentPage
    {
        /// <summary>
        /// Sets the popup's animation mode and duration; on platforms other than Android it also
        /// flips IsOpen, so a call opens a closed popup and closes an open one.
        /// </summary>
        private void TogglePopup(string s)
        {
            try
            {
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    popupEditVehicleVar.PopupView.AnimationMode = AnimationMode.SlideOnBottom;
                    popupEditVehicleVar.PopupView.AnimationDuration = 500;

                    return;
                }
                popupEditVehicleVar.PopupView.AnimationMode = AnimationMode.Fade;

                popupEditVehicleVar.IsOpen = !popupEditVehicleVar.IsOpen;

                popupEditVehicleVar.PopupView.AnimationDuration = 500;
            } catch (Exception e)
            {
                // Any exception from the popup control is only written to debug output, and the
                // call returns normally.
                Debug.WriteLine(e);
            }
        }

        /// <summary>
        /// GetEcu() is called twice to build the title, so with Serial 123 and Type AB the title
        /// reads "EF123 - AB".
        /// </summary>
        public CodingA5CustomizationPage(ICodingContainer coding)
        {
            InitializeComponent();

            Title = "EF" + coding.GetEcu().Serial + " - " + coding.GetEcu().Type;

            // Requests the first tab, but SelectTab switches to Tab3 when the preference it checks
            // is set.
            SelectTab(s: "Tab0");
        }

        /// <summary>
        /// Each case checks exactly one tab selector and shows only its matching panel, writing all
        /// five pairs so no earlier selection is left over. A name outside Tab0 to Tab4 reaches
        /// default and leaves the current state unchanged.
        /// </summary>
        private void SelectTab(string s)
        {
            // When the stored UI_HEARD_AND_EASY flag is true, every request goes to Tab3, so the
            // constructor's SelectTab("Tab0") shows the advanced configuration panel. A missing
            // key reads as false.
            if (Preferences.Get(key: "UI_HEARD_AND_EASY", defaultValue: false))
            {
                s = "Tab3";
            }

            switch (s)
            {
                case "Tab0":
                    tab0SelectMethod.IsChecked = true;
                    tab1ImportExport.IsChecked = false;
                    tab2Backup.IsChecked = false;
                    tab3AdvancedConfiguration.IsChecked = false;
                    tab4VariantCoding.IsChecked = false;

                    tab0.IsVisible = true;
                    tab1.IsVisible = false;
                    tab2.IsVisible = false;
                    tab3.IsVisible = false;
                    tab4.IsVisible = false;
                    break;
                case "Tab1":
                    tab0SelectMethod.IsChecked = false;
                    tab1ImportExport.IsChecked = true;
                    tab2Backup.IsChecked = false;
                    tab3AdvancedConfiguration.IsChecked = false;
                    tab4VariantCoding.IsChecked = false;

                    tab0.IsVisible = false;
                    tab1.IsVisible = true;
                    tab2.IsVisible = false;
                    tab3.IsVisible = false;
                    tab4.IsVisible = false;
                    break;
                case "Tab2":
                    tab0SelectMethod.IsChecked = false;
                    tab1ImportExport.IsChecked = false;
                    tab2Backup.IsChecked = true;
                    tab3AdvancedConfiguration.IsChecked = false;
                    tab4VariantCoding.IsChecked = false;

                    tab0.IsVisible = false;
                    tab1.IsVisible = false;
                    tab2.IsVisible = true;
                    tab3.IsVisible = false;
                    tab4.IsVisible = false;
                    break;
                case "Tab3":
                    tab0SelectMethod.IsChecked = false;
                    tab1ImportExport.IsChecked = false;
                    tab2Backup.IsChecked = false;
                    tab3AdvancedConfiguration.IsChecked = true;
                    tab4VariantCoding.IsChecked = false;

                    tab0.IsVisible = false;
                    tab1.IsVisible = false;
                    tab2.IsVisible = false;
                    tab3.IsVisible = true;
                    tab4.IsVisible = false;
                    break;
                case "Tab4":
                    tab0SelectMethod.IsChecked = false;
                    tab1ImportExport.IsChecked = false;
                    tab2Backup.IsChecked = false;
                    tab3AdvancedConfiguration.IsChecked = false;
                    tab4VariantCoding.IsChecked = true;

                    tab0.IsVisible = false;
                    tab1.IsVisible = false;
                    tab2.IsVisible = false;
                    tab3.IsVisible = false;
                    tab4.IsVisible = true;
                    break;
                default:
                    break;
            }
        }

        private void CodingDetailsPage_Appearing(object sender, EventArgs e)
        {

        }

        private void BtnUpdateState_Clicked(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Pushes a new CodingModeSelectionV2 on each tap. The navigation Task is not awaited, so
        /// the handler returns before the page is shown.
        /// </summary>
        private void optionCell_Tapped(object sender, EventArgs e)
        {
            Navigation.PushAsync(new CodingModeSelectionV2());
        }
    }
}
