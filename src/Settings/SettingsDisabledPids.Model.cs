/*
 * Gives the disabled-PIDs page a model that only this class can replace.
 */
using CaltaZo.Customization;

namespace CaltaZo.Settings
{
    public partial class SettingsDisabledPids
    {
        public DisabledPidsViewModel Model { get; private set; }
    }
}
