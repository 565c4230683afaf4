using System.Collections.Generic;

namespace CaltaZo.Settings
{
    public partial class SettingsCustomCodingsListPage
    {
        /// <summary>Indices of entries being edited and not yet stored; delete leaves them (the editor stores on save).</summary>
        HashSet<ushort> Unsaved { get; } = new HashSet<ushort>();
    }
}
