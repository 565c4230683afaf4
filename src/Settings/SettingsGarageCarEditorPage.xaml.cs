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
        /// The car and model arguments are not stored. OK and Cancel go through Garage instead.
        /// </summary>
        public SettingsGarageCarEditorPage(MyCar car, GarageModel model)
        {
            InitializeComponent();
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
