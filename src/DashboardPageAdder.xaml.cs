/*
 * Edits the list of PID controls on the DashboardPage given as binding context. Tapping a control
 * in lvSelectedPids shows its icon, label and value, and points the color picker, check box, font
 * slider and size label at that control. A tap anywhere else clears that list's selection. OK
 * updates the one control whose position matches the selected row and returns, or rebuilds every
 * control through SetPids when none matches. Skip always rebuilds.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DashboardPageAdder : ContentPage
	{
		public DashboardPageAdder ()
		{
			InitializeComponent ();
        }

        private void EntrySearch_Completed(object sender, EventArgs e)
        {
        }

        private void LvAvailablePids_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            
        }

        private void LvSelectedPids_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {

        }

        private void entrySearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            
        }
        private void Handle_SizeChanged(object sender, EventArgs e)
        {
        }

        private void btnBack_Clicked(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        /// <summary>
        /// Removes the control selected in lvSelectedPids from the page's Controls, then hides the
        /// detail panel and the delete button.
        /// </summary>
        private void btnDel_Clicked(object sender, EventArgs e)
        {
            (BindingContext as Dashboard.DashboardPage).Controls.Remove(lvSelectedPids.SelectedItem as Dashboard.DashboardControl);
            stackInfo.IsVisible = false;
            btnDel.IsVisible = false;
        }

        void UpdatebtnOK()
        {
            btnOK.IsVisible = true;
        }

        private void lv_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            // Only a DashboardControl tapped in lvSelectedPids fills the detail panel; any other
            // tap clears lvSelectedPids' selection.
            if(e.ItemData is Dashboard.DashboardControl control && sender == lvSelectedPids)
            {
                // Clearing the other list keeps only one list showing a selection.
                lvAvailablePids.SelectedItem = null;

                imgView.Source = Tools.MyResManager.GetIconFromKey(control.Icon);

                // labelValue stays bound to "ColodedValue", but labelName is set once from
                // control.Label and does not follow later changes.
                var binding = new Xamarin.Forms.Binding("ColodedValue");
                labelValue.SetBinding(Label.TextProperty, binding);
                labelName.Text = control.Label;

                stackInfo.IsVisible = true;

                btnDel.IsVisible = true;

                // ComboSelect decides which color the picker shows: ValueColor when true,
                // TextColor otherwise.
                if (control.ComboSelect)
                    cboColorPicker.SelectedItem = control.ValueColor;
                else
                    cboColorPicker.SelectedItem = control.TextColor;

                if (btnOK.IsVisible == false)
                {
                    btnOK.IsVisible = true;
                }
                // Moves the bindings of the picker, check box, slider and size label onto this
                // control.
                cboColorPicker.BindingContext = control;
                checkBox.BindingContext = control;
                sliderFontSize.BindingContext = control;
                currentFontSizeCountLabel.BindingContext = control;
            }
            else
            {
                lvSelectedPids.SelectedItem = null;
            }
        }

        private void btnOK_Clicked(object sender, EventArgs e)
        {
            Dashboard.DashboardPage dashPage = (BindingContext as Dashboard.DashboardPage);

            if (dashPage.Controls != null)
                foreach (Dashboard.DashboardControl control in dashPage.Controls)
                {
                    // A control matches when MinY equals the selected row's index times 25, with
                    // MinX 0 and MaxX 10. For example, row index 2 needs MinY 50, and with no
                    // selection IndexOf gives -1, so MinY would have to be -25.
                    if (control.MinY == ((System.Collections.IList)lvSelectedPids.ItemsSource).IndexOf(lvSelectedPids.SelectedItem) * 25 && control.MinX == 0 && control.MaxX == 10)
                    {
                        control.UpdateColorValue(cboColorPicker.SelectedItem);
                        control.FixedFont = checkBox.IsChecked;
                        control.FontSize = sliderFontSize.Value;
                        // A checked fixed-font box centers the text vertically; otherwise it is
                        // aligned to the end.
                        control.VerticalTextAlignment = checkBox.IsChecked ? TextAlignment.Center : TextAlignment.End;

                        control.UpdateView();
                        control.Update();
                        // The method returns after the first match, so at most one control is
                        // updated and SetPids is not reached.
                        return;
                    }
                }
            
            // Reached when Controls is null or no control matched the selected row.
            SetPids(dashPage);
        }

        private void SetPids(Dashboard.DashboardPage dashPage)
        {
            // Throws away the existing controls and recreates one per entry in lvSelectedPids.
            // Each new control takes the current picker color, font settings and alignment.
            dashPage.Controls = null;
            for (int i = 0; i < ((System.Collections.IList)lvSelectedPids.ItemsSource).Count; i++)
            {
                // The first argument is i times 25, the same value btnOK_Clicked looks for as
                // MinY. The PID comes from the list item's PIDBasic, cast to IPID.
                Dashboard.DashboardControl dash = new Dashboard.DashboardControl(i * 25, 0, true, ((OBD2.PIDS.IPID)((Dashboard.DashboardControl)((System.Collections.IList)lvSelectedPids.ItemsSource)[i]).PIDBasic), dashPage);

                if (dash.ComboSelect)
                    dash.ValueColor = cboColorPicker.SelectedItem;
                else
                    dash.TextColor = cboColorPicker.SelectedItem;

                dash.FixedFont = checkBox.IsChecked;
                dash.FontSize = sliderFontSize.Value;
                dash.VerticalTextAlignment = checkBox.IsChecked ? TextAlignment.Center : TextAlignment.End;

                dashPage.AddPIDDashboardControl(dash);
            }
        }
        private void btnInfo_Clicked(object sender, EventArgs e)
        {
            // The button's ClassId is passed as both arguments.
            Navigation.PushAsync(new PopupInfoPage(((Button)sender).ClassId, ((Button)sender).ClassId));
        }

        private void btnSkip_Clicked(object sender, EventArgs e)
        {
            Dashboard.DashboardPage dashPage = (BindingContext as Dashboard.DashboardPage);
            // Unlike OK, Skip always rebuilds and never tries the single-control update.
            SetPids(dashPage);
        }
    }
}
