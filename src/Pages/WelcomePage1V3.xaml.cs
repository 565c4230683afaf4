/*
 * Runs a first-start wizard in which panels are shown one at a time: terms of use, adapter
 * connection, interface, profile, fuel and privacy, and then the home panel. Each Next handler
 * hides the current grid and its button and shows the next pair, so the steps must follow that
 * order. Theme radio buttons come in rb and rl pairs linked through ClassId, and checking an rb
 * button applies that app theme through ThemeManager. The fuel price entry is parsed and saved
 * through AppSettings. Size changes shrink fonts and controls on small screens.
 */
using CaltaZo.ViewModels;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Essentials;


using CaltaZo.Dashboard;
using System.Globalization;
using Xamarin.Forms.Xaml;



using Syncfusion.XForms.Buttons;

namespace CaltaZo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WelcomePage1V3 : ContentPage
    {        
        public WelcomePage1V3()
        {
            InitializeComponent();
            
            // On each appearance the theme buttons are resynced to the theme currently stored in
            // ThemeManager.
            Appearing += WelcomePage1V3_AppearingRUS;
            SetEULARus();
            SizeChanged += WelcomePage1V3_SizeChanged;
            // System is checked by default. The Appearing handler then checks the button for the
            // stored theme.
            rbThemeSystem.IsChecked = true;
        }


        void WelcomePage1V3_AppearingRUS(object sender, EventArgs e)
        {
            numericEntry.Focus();

            if(ViewModelContext.ThemeManager.CurrentTheme == ThemeManager.Theme.System)
            {
                rbThemeSystem.IsChecked = true;
            }
            else if(ViewModelContext.ThemeManager.CurrentTheme == ThemeManager.Theme.Dark)
            {
                rbThemeDark.IsChecked = true;
                // The rb button is checked first and every rl twin is cleared afterwards, so at
                // the end of this branch no rl button is checked. The System branch clears no rl
                // buttons.
                rlThemeSystem.IsChecked = rlThemeDark.IsChecked = rlThemeLightStrong.IsChecked = rlThemeLightSoft.IsChecked = false;
            }
            else if (ViewModelContext.ThemeManager.CurrentTheme == ThemeManager.Theme.LightSoft)
            {
                rbThemeLightSoft.IsChecked = true;
                rlThemeSystem.IsChecked = rlThemeDark.IsChecked = rlThemeLightStrong.IsChecked = rlThemeLightSoft.IsChecked = false;
            }
            else if (ViewModelContext.ThemeManager.CurrentTheme == ThemeManager.Theme.LightStrong)
            {
                rbThemeLightStrong.IsChecked = true;
                rlThemeSystem.IsChecked = rlThemeDark.IsChecked = rlThemeLightStrong.IsChecked = rlThemeLightSoft.IsChecked = false;
            }

            

        }

        void SetEULARus()
        {
            // Only the language code ru selects the Russian text. Every other language gets the
            // English file.
            eulaWebView.Source = GlobalResource.LocManager.Instance.Lang == "ru" ? "eula_ru.txt" : "eula_en.txt";
        }

        void WelcomePage1V3_SizeChanged(object sender, EventArgs e)
        {
            // This runs on every size change and assigns fixed values, so repeated calls leave the
            // same sizes. Only a Small screen gets the compact padding, fonts and 20×20 chart
            // thumbs. Other sizes set only the car rating label to 17.
            if (CaltaZo.Views.ProgressControls.CircularView.GetPlatformScaledScreenSize(this.Width, this.Height) == Models.ScreenSize.Small)
            {
                new List<ContentView> { viewHome }.ForEach(x => x.Padding = 10);
                new List<Label> { lblHomeProperties, lblHomeRating, lblHomePropertiesTitle, lblHomeRatingTitle }.ForEach(x => x.FontSize = 13.5);
                labelTopMonths.FontSize = 11;
                labelTopMonths.LineHeight = 0.9;
                imgPro.WidthRequest = 22;
                lblPro.FontSize = 13;
                
                zeroCO2Chart.ThumbHeight = 20;
                zeroCO2Chart.ThumbWidth = 20;
            }
            else
            {
                lblCarRating.FontSize = 17;
            }

        }


        /// <summary>
        /// Agreeing swaps the agree and disagree buttons for the agreed frame and opens the adapter
        /// connection step.
        /// </summary>
        void btnAgree_Clicked(object sender, EventArgs e)
        {
            btnAgree.IsVisible = false;
            eulaAgreedFrame.IsVisible = true;
            grdAdapterConnect.IsVisible = true;
            btnAdapterNext.IsVisible = true;
            btnDisagree.IsVisible = false;
        }

        void btnDisagree_Clicked(object sender, EventArgs e)
        {
            // Disagreeing hides only the terms grid and opens no further step.
            gridTermsOfUse.IsVisible = false;
        }

        #region grdAdapterConnect

        void btnAdapterNext_Clicked(object sender, EventArgs e)
        {
            grdAdapterConnect.IsVisible = false;
            btnAdapterNext.IsVisible = false;
            grdInterfaceSelector.IsVisible = true;
            btnInterfaceNext.IsVisible = true;
        }
        #endregion

        void btnInterfaceNext_Clicked(object sender, EventArgs e)
        {
            grdInterfaceSelector.IsVisible = false;
            btnInterfaceNext.IsVisible = false;
            grdProfileSelector.IsVisible = true;
            btnProfileNext.IsVisible = true;
        }

        /// <summary>
        /// Advancing from the profile step always sets the LightSoft app theme, whatever theme was
        /// picked on the radio buttons.
        /// </summary>
        void ProfileSelector_NextRequested(object sender, bool profileSelected)
        {
            grdProfileSelector.IsVisible = false;
            btnProfileNext.IsVisible = false;
            grdFuelSelector.IsVisible = true;
            btnFuelNext.IsVisible = true;


            ViewModelContext.ThemeManager.SetTheme(ThemeManager.Theme.LightSoft);
        }

        void btnFuelNext_Clicked(object sender, EventArgs e)
        {

           

            
            grdFuelSelector.IsVisible = false;
            btnFuelNext.IsVisible = false;

            grdPrivacySettings.IsVisible = true;
            btnPrivacyNext.IsVisible = true;
        }

        void btnPrivacyNext_Clicked(object sender, EventArgs e)
        {

            grdPrivacySettings.IsVisible = false;
            btnPrivacyNext.IsVisible = false;
            grdHome.IsVisible = true;
            btnHomeNext.IsVisible = true;
            // This sets the dashboard theme, which is separate from the app theme held by
            // ThemeManager.
            CaltaZo.Dashboard.Themes.DashboardThemeManager.SetTheme(CaltaZo.Dashboard.Themes.DashboardTheme.Neon);
        }

        private void RbTheme_StateChanged(object sender, Syncfusion.XForms.Buttons.StateChangedEventArgs e)
        {
            var rb = (SfRadioButton)sender;
            // The twin button is looked up by XAML name "rlTheme" + ClassId. ClassId must therefore
            // match both an rl element name and a ThemeManager.Theme member, or FindByName returns
            // null or Enum.Parse throws.
            var rl = this.FindByName<SfRadioButton>("rlTheme" + rb.ClassId);
            // A checked rb button checks its rl twin and applies the theme. Unchecking only clears
            // the twin and leaves the current theme in place.
            if (rb.IsChecked)
            {
                rl.IsChecked = true;
                ViewModelContext.ThemeManager.SetTheme((ThemeManager.Theme)Enum.Parse(typeof(ThemeManager.Theme), rb.ClassId));
            }
            else
                rl.IsChecked = false;           
        }

        private void numericEntry_SizeChanged(object sender, EventArgs e)
        {
            // Small and Medium screens both get the fixed 160×85 entry with a 33-point font. Other
            // sizes keep the size set in XAML.
            if (CaltaZo.Views.ProgressControls.CircularView.GetPlatformScaledScreenSize(this.Width, this.Height) == Models.ScreenSize.Small
                    || CaltaZo.Views.ProgressControls.CircularView.GetPlatformScaledScreenSize(this.Width, this.Height) == Models.ScreenSize.Medium
                    )
            {
                numericEntry.WidthRequest = 160;
                numericEntry.HeightRequest = 85;
                numericEntry.FontSize = 33;
            }
        }

        private void numericEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            float val;
            
            // AllowDecimalPoint accepts only digits and the current culture's decimal separator,
            // so "3,5" parses to 3.5 in a comma culture, while "-1", "1 000" and empty text fail.
            if (float.TryParse(e.NewTextValue, NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out val))
            {
                AppSettings.SetFuelPrice(val);
            }
            else
            {
                // On a failed parse the text reverts to the stored price, or to empty when the
                // stored price is 0 or below. For example, typing x with 2.5 stored shows 2.5
                // again. Setting Text raises TextChanged once more, and the restored value then
                // parses and is saved unchanged.
                this.numericEntry.Text = (AppSettings.GetFuelPrice() > 0) ? AppSettings.GetFuelPrice().ToString() : "";
            }
        }
    }

}
