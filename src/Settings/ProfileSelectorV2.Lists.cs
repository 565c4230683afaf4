using System.Linq;
using CaltaZo.Common;
using CaltaZo.ProfilesV2;

namespace CaltaZo.Settings
{
    public partial class ProfileSelectorV2
    {
        /// <summary>Fills the brand list and the full profile list from the profile files.</summary>
        void LoadLists()
        {
            DefaultProfilesHelper.InstallDefaults();
            var brands = new ProfileV2Model().BrandCollections();
            _fullProfileV2Collection.AddRange(brands.SelectMany(b => b.Select(p => new ProfileV2Model { Brand = p.Name, BrandKey = b.Name, Profile = p })));
            lvBrands.ItemsSource = brands.Select(b => new ProfileV2Model { Brand = b.Name, BrandKey = b.Name }).ToList();
        }
    }
}
