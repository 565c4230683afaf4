/*
 * Modal page that shows the title and message passed to its constructor and closes when its button
 * is clicked.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupInfoPage : ContentPage
    {
        public PopupInfoPage(string Title, string Message)
        {
            InitializeComponent();
            lblTitle.Text = Title;
            lblMessage.Text = Message;
        }

        private void Handle_SizeChanged(object sender, EventArgs e)
        {
        }

        private void Handle_Clicked(object sender, EventArgs e)
        {
            // Closes this modal page without an animation.
            Navigation.PopModalAsync(false);
        }
    }
}
