using System;
using CaltaZo.ProfilesV2;

namespace CaltaZo.Settings
{
    /// <summary>A view that picks a brand and a vehicle profile, then asks to be closed.</summary>
    public partial interface IProfileSelector
    {
        ProfileV2Model Model { get; }
        event EventHandler<bool> WindowCloseRequested;
        void GoBack();
    }
}
