/*
 * Checkbox cell subclass that adds nothing to its base type.
 */
using AiForms.Renderers;
using CaltaZo.Common;
using Xamarin.Forms;

namespace CaltaZo.UserControls
{
    class SettingsCheckBoxCellPatched : CheckboxCell
    {
        public SettingsCheckBoxCellPatched() : base()
        {
        }
    }
}
