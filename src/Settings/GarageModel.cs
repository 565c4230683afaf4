using CaltaZo.Garage;
using Syncfusion.DataSource;

namespace CaltaZo.Settings
{
    /// <summary>The garage page's model: its cars as the list's data source, and OK and Cancel of the car editor.</summary>
    public partial class GarageModel
    {
        readonly MyCarList cars;
        public GarageModel(MyCarList cars) => this.cars = cars;

        public DataSource Items { get; } = new DataSource();
        public void Update() => Items.Source = cars;

        /// <summary>The car open in the editor.</summary>
        public MyCar Car;

        /// <summary>The editor's popup: OK and Cancel close it.</summary>
        public Syncfusion.XForms.PopupLayout.SfPopupLayout Popup;

        /// <summary>Keeps the edited car in the app's garage.</summary>
        public void GarageOK() { App.MyGarage.SaveCar(Car); Popup?.Dismiss(); }

        /// <summary>Leaves the garage as stored.</summary>
        public void GarageCancel() => Popup?.Dismiss();
    }
}
