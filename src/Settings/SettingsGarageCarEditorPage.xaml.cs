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
        /// The car is edited through the bindings; OK and Cancel go through the garage model.
        /// </summary>
        public SettingsGarageCarEditorPage(MyCar car, GarageModel model)
        {
            InitializeComponent();
            Content.BindingContext = model.Car = car;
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
