using System;
using Xamarin.Essentials;
using CaltaZo.Dialogs;
using CaltaZo.Garage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    public partial class SettingsGarageCarEditorPage : ContentPage
    {
        /// <summary>
        /// A copy of the car is edited through the bindings, so Cancel leaves the garage's car as it was; OK and Cancel go through the garage model.
        /// </summary>
        public SettingsGarageCarEditorPage(MyCar car, GarageModel model)
        {
            InitializeComponent();
            Content.BindingContext = model.Car = Newtonsoft.Json.JsonConvert.DeserializeObject<MyCar>(Newtonsoft.Json.JsonConvert.SerializeObject(car));
            Garage = model;
        }

        void Handle_SizeChanged(object sender, EventArgs e)
        {
        }

        void btnOK_Clicked(object sender, EventArgs e)
        {
            Garage.GarageOK();
        }

        void btnCancel_Clicked(object sender, EventArgs e)
        {
            Garage.GarageCancel();
        }
    }
}
