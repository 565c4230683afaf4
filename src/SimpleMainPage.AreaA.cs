using Xamarin.Forms;

namespace CaltaZo
{
    public partial class SimpleMainPage
    {
        /// <summary>Opens a settings section over the settings menu.</summary>
        public void NavigationToCarScannerWindowPage(CurrentPage page)
        {
            Page p = page switch
            {
                //PENDING area B: CurrentPage.ConnectionOptionsPage => new SettingsConnectionPage(),
                //PENDING area C: CurrentPage.CustomObdPidsPage => new CustomPIDsListPage(),
                //PENDING area A: CurrentPage.InterfaceOptionsPage => new SettingsInterfacePage(),
                //PENDING area G: CurrentPage.FuelRateCalculationOptionsPage => new SettingsFuelRatePage(),
                //PENDING area B: CurrentPage.VehicleOptionsPage => new SettingsVehicleOptions(),
                _ => null
            };
            if (p != null)
                Application.Current.MainPage.Navigation.ModalStack[^1].Navigation.PushAsync(p);
        }
    
        /// <summary>Rebuilds the menus in the language just chosen.</summary>
        public void InitializeLeftMenuWithTabBarMenus() => App.Instance.ChangeLanguage();
    }
}
