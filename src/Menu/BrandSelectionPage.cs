using System.Linq;
using CaltaZo.Settings;
using Xamarin.Forms;

namespace CaltaZo.Menu
{
    /// <summary>Picks the brand of the vehicle, which gives the units the trouble-code wizard reads.</summary>
    public partial class BrandSelectionPage : ContentPage
    {
        public BrandSelectionPage()
        {
            Title = "Brand";
            var list = new ListView { ItemsSource = Vehicle.BrandUnits.Keys.OrderBy(b => b).ToList() };
            list.ItemTapped += async (s, e) =>
            {
                GlobalSettings.Instance.Settings.VehicleInEdit.Brand = (string)e.Item;
                GlobalSettings.Instance.SaveSettings();
                await Navigation.PopAsync();
            };
            Content = list;
        }
    }
}
