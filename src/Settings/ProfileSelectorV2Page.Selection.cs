using System;

namespace CaltaZo.Settings
{
    public partial class ProfileSelectorV2Page
    {
        /// <summary>The profile shown as chosen; a new choice raises profileChanged.</summary>
        public string SelectedProfileName { get; set; }
        public event EventHandler profileChanged;
    }
}
