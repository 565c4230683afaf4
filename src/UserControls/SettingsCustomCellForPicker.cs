/*
 * Custom cell subclass whose constructor only calls the base and whose two handlers are empty, so
 * it behaves as a plain CustomCell.
 */
using AiForms.Renderers;
using CaltaZo.Common;
using System;
using Xamarin.Forms;

namespace CaltaZo.UserControls
{
    class SettingsCustomCellForPicker : CustomCell
    {
        public SettingsCustomCellForPicker() : base()
        {
        }

        private void Picker_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void SettingsCustomCellForPicker_Tapped(object sender, EventArgs e)
        {
        }
    }
}
