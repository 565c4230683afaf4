using System;

namespace CaltaZo.Settings
{
    public partial class SettingsCustomCodingsListPage
    {
        /// <summary>A new custom coding: the editor takes no coding as a new one and adds it to the list.</summary>
        private async void btnNew_Clicked(object sender, EventArgs e) => await Navigation.PushAsync(new CustomCodingEditor(Model, null));
    }
}
