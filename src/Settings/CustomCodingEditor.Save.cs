using System;
using CaltaZo.Coding;

namespace CaltaZo.Settings
{
    public partial class CustomCodingEditor
    {
        CustomCodingsListViewModel codingsList;

        /// <summary>Stores the list with this coding and goes back to it.</summary>
        private async void btnSave_Clicked(object sender, EventArgs e)
        {
            codingsList.Save();
            await Navigation.PopAsync();
        }
    }
}
