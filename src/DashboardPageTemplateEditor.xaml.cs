/*
 * Lets the user apply one of DashboardPage.Templates to the page passed to the constructor, with
 * the color picker starting at the default text color from the settings. Tapping a DashboardState
 * loads it into the page with the chosen color, saves the page and closes the modal. If
 * PopupLayout is open, ShowAsync must return true first, or nothing happens.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DashboardPageTemplateEditor : ContentPage
	{
        Dashboard.DashboardPage Page;
        public DashboardPageTemplateEditor (Dashboard.DashboardPage page)
		{
			InitializeComponent ();

            Page = page;

            lvTemplatesPreview.ItemsSource = CaltaZo.Dashboard.DashboardPage.Templates;

            cboColorPicker.SelectedItem = App.Settings.DefaultTextColor;
        }
        private void Handle_SizeChanged(object sender, EventArgs e)
        {

        }

        private void btnBack_Clicked(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        private async void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item is Dashboard.DashboardState template)
            {
                if(PopupLayout.IsOpen)
                {
                    if(await PopupLayout.ShowAsync())
                        Page.LoadControls(template, cboColorPicker.SelectedItem);
                    else
                        return;
                }
                else
                    Page.LoadControls(template, cboColorPicker.SelectedItem);
            }
            else
                return;

            // Only reached after a template was loaded, because the early returns skip both the
            // save and the pop.
            Page.Save();
            await Navigation.PopModalAsync();
        }

        private void btnInfo_Clicked(object sender, EventArgs e)
        {
            InfoPopup infoPopup = new InfoPopup();
            infoPopup.Show(Shell.Current);
        }
    }
}
