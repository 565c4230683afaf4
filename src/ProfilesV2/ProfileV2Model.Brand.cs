namespace CaltaZo.ProfilesV2
{
    public partial class ProfileV2Model
    {
        /// <summary>The brand this entry of the selector belongs to, as shown and as the key the profiles are grouped by.</summary>
        public string Brand { get; set; }
        public string BrandKey { get; set; }
    }
}
