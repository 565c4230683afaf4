/*
 * Code-behind for a contact form that first shows an FAQ view and then a message form. Sending
 * mails the entered text to the developer through EmailTools, with a subject prefix chosen by the
 * question radio button. Success or failure is reported in an alert, and the page is popped only
 * on success. The FAQ buttons either close the modal or, after a yes/no prompt, raise the FAQ
 * view's QuestionNotAnswered callback. The next button swaps the FAQ section for the form.
 */
using Syncfusion.XForms.Buttons;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactDeveloperPage : ContentPage
    {
        public ContactDeveloperPage()
        {
            InitializeComponent();
        }

        private async void BtnSend_Clicked(object sender, EventArgs e)
        {
            // Set when the SendEmailToDeveloper call returns false. On failure the page is not
            // popped, so the entered text stays on screen.
            bool errorMsg = false;
            if (rbQuestion.IsChecked)
            {
                if (!await EmailTools.SendEmailToDeveloper("[SUPPORT] User Question", entrySubjectText.Text))
                    errorMsg = true;
            }
            else
            {
                if (!await EmailTools.SendEmailToDeveloper("[SOS] User problem", entrySubjectText.Text))
                    errorMsg = true;
            }

            if(errorMsg)
                await Application.Current.MainPage.DisplayAlert(Tools.MyResManager.myResources.GetString("mes_error"),
                    Tools.MyResManager.myResources.GetString("mes_unabletosend"), Tools.MyResManager.myResources.GetString("mes_ok"));
            else
            {
                await Application.Current.MainPage.DisplayAlert(Tools.MyResManager.myResources.GetString("mes_info"),
                    Tools.MyResManager.myResources.GetString("mes_messagesent"), Tools.MyResManager.myResources.GetString("mes_ok"));
                // Runs only after the success alert has been closed.
                await Navigation.PopAsync();
            }

        }

        private async void BtnProblemNotSolved_Clicked(object sender, EventArgs e)
        {
            bool accept = await Application.Current.MainPage.DisplayAlert(" ", 
                Tools.MyResManager.myResources.GetString("mes_askprobsol"),
                Tools.MyResManager.myResources.GetString("mes_yes"),
                Tools.MyResManager.myResources.GetString("mes_no"));

            // Only a yes answer raises the callback. The null-conditional skips it when the FAQ
            // view has no handler attached.
            if (accept)
                faqView.QuestionNotAnswered?.Invoke(faqView, null); // Emulate "Question not solved button" click
        }

        private async void BtnProblemSolved_Clicked(object sender, EventArgs e)
        {
            // Pops a modal page, while the send handler pops from the navigation stack with
            // PopAsync.
            await Navigation.PopModalAsync();
        }

        private void BtnNext_Clicked(object sender, EventArgs e)
        {
            // Both flags are set together so only one of the form and FAQ sections is visible.
            svaContent.IsVisible = true;
            svaFAQ.IsVisible = false;
        }

        /// <summary>
        /// On contact developer form - check DTC coding request / not coding
        /// </summary>
        private void RbIssue_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Re-evaluated on each state change. The hint is shown only while the question option
            // and the code-ID box are both checked; unchecking either one hides it.
            if (rbQuestion.IsChecked && cbContainsCodeID.IsChecked)
                lblCodeIDHint.IsVisible = true;
            else
                lblCodeIDHint.IsVisible = false;
        }

        /// <summary>
        /// Change anchor to coding description (only works in FAQ mode)
        /// </summary>
        private void labelNoCoding_Tapped(object sender, EventArgs e)
        {
            // The list is looked up by name inside the FAQ view; if it is not found, the tap does
            // nothing.
            CollectionView svFAQ = faqView.FindByName<CollectionView>("svQuestionsFAQ");
            if (svFAQ != null)
            {
                // Two scroll calls in a row, to index 8 and then index 9.
                svFAQ.ScrollTo(8);
                svFAQ.ScrollTo(9);
            }
        }
    }
}
