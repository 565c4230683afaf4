using Xamarin.Forms;

namespace CaltaZo
{
    public partial class SimpleMainPage
    {
        /// <summary>Opens a settings section over the settings menu.</summary>
        public void NavigationToWindowPage(CurrentPage page)
        {
            Page p = page switch
            {
                CurrentPage.ConnectionOptionsPage => new SettingsConnectionPage(),
                CurrentPage.CustomObdPidsPage => new CustomPIDsListPage(),
                CurrentPage.InterfaceOptionsPage => new SettingsInterfacePage(),
                CurrentPage.FuelRateCalculationOptionsPage => new Settings.SettingsV3.SettingsFuelRateV3(),
                CurrentPage.VehicleOptionsPage => new SettingsVehicleOptions(),
                _ => null
            };
            if (p != null)
                SettingsPage.Shown?.Navigation.PushAsync(p);
        }
    
        /// <summary>Lays the app out again at the font size now set.</summary>
        public void pageWidthOrHeigthChanged(bool fontChanged) => App.ApplyFontSizePatch();

        /// <summary>Rebuilds the menus in the language just chosen.</summary>
        public void InitializeLeftMenuWithTabBarMenus() => App.Instance.ChangeLanguage();

        /// <summary>Closes the live data shown in the page's frame: the menu buttons come back.</summary>
        internal void CloseLiveData()
        {
            SingletonPageView.INSTANCE.pageView.ClosePage(frmMaximizedLiveData);
            frmMaximizedLiveData.IsVisible = false;
            grdMainButtons.IsVisible = true;
        }

        /// <summary>The phone's back closes the live data shown in the frame, as the list's Back does.</summary>
        protected override bool OnBackButtonPressed()
        {
            if (!frmMaximizedLiveData.IsVisible)
                return base.OnBackButtonPressed();
            CloseLiveData();
            return true;
        }
    }
}
