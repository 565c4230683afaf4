using System;
using System.Threading.Tasks;
using CaltaZo.OBD2;
using CaltaZo.Settings;

namespace CaltaZo
{
    public enum carSettingsSaveModes { SaveParentXmldefaultSectionOnly }

    /// <summary>What the vehicle options page reaches: the open popup, the car settings' save, the reader and the chosen profile.</summary>
    public partial class Singleton
    {
        public bool isPopupLayoutActive;

        /// <summary>Writes the settings of the car to the app's settings store.</summary>
        public Task SaveCarSettingsSql(bool notify, carSettingsSaveModes mode) => Session.SaveAsync();

        public OBDDataReader ObdClient => Session.OBDReader;

        /// <summary>The profile chosen on the profile selector becomes the selected one.</summary>
        public void OnSelectedApplicationProfileChanged(object sender, EventArgs e) =>
            SharedSettings.Current.SelectedProfileV2Name = ((Settings.ProfileSelectorV2Page)sender).SelectedProfileName;
    }

    public partial class SimpleMainPage
    {
        /// <summary>Shows a form over the main page.</summary>
        public void OpenLoginForm(Xamarin.Forms.Page form) => Navigation.PushModalAsync(form);
    }
}
