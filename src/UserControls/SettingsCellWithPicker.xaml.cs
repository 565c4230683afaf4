/*
 * Settings cell wrapping a picker: tapping anywhere on the cell focuses the picker so it opens.
 * The write-only properties forward to the inner picker.
 */
using AiForms.Renderers;
using CaltaZo.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.UserControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsCellWithPicker : CustomCell
    {
        public SettingsCellWithPicker()
        {
            InitializeComponent();
        }

        private void SettingsCellWithPicker_Tapped(object sender, EventArgs e)
        {
            pickCell.Focus();
        }

        /// <summary>
        /// This hides the base member with new; a null value is ignored, so the current selection
        /// is kept.
        /// </summary>
        public new object SelectedItem
        {
            set
            {
                if (value != null)
                    pickCell.SelectedItem = value;
            }
        }

        public int SelectedIndex
        {
            set
            {
                // A value of -1 is ignored, so the selection cannot be cleared through this
                // setter.
                if (value != -1)
                    pickCell.SelectedIndex = value;
            }
        }

        public IList ItemsSource
        {
            set
            {
                // A null list is ignored and the previous items remain.
                if (value != null)
                    pickCell.ItemsSource = value;
            }
        }
    }
}
