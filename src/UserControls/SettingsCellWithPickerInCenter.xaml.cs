/*
 * Centered variant of the picker settings cell: tapping focuses the inner picker, and the
 * write-only properties forward to it. Its binding-context handler does nothing.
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
    public partial class SettingsCellWithPickerInCenter : CustomCell
    {
        public SettingsCellWithPickerInCenter()
        {
            InitializeComponent();
        }

        private void SettingsCellWithPickerInCenter_BindingContextChanged(object sender, EventArgs e)
        {
        }

        private void SettingsCellWithPicker_Tapped(object sender, EventArgs e)
        {
            pickCell.Focus();
        }

        public new object SelectedItem
        {
            set
            {
                // A null value is ignored and the selection stays as it was.
                if (value != null)
                    pickCell.SelectedItem = value;
            }
        }

        public int SelectedIndex
        {
            set
            {
                // A value of -1 is skipped, so this setter never clears the selection.
                if (value != -1)
                    pickCell.SelectedIndex = value;
            }
        }

        public IList ItemsSource
        {
            set
            {
                // Unlike the other setters, a null value passes through to the picker.
                pickCell.ItemsSource = value;
            }
        }
    }
}
