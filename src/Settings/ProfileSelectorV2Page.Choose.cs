using CaltaZo.ProfilesV2;

namespace CaltaZo.Settings
{
    public partial class ProfileSelectorV2Page
    {
        /// <summary>The chosen profile becomes the one in use and its name is kept.</summary>
        void Choose(ProfileV2Model model)
        {
            _ = SharedSettings.Current.SetProfileAsync(model);
            SelectedProfileName = model.Profile?.Name;
            profileChanged?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
