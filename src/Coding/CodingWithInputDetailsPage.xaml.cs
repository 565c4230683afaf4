/*
 * Shows a coding whose value is typed in. As the entry text changes, it is parsed as a number and
 * the matching translated item is looked up on the state coding for the view to show. The refresh
 * button rereads the coding's state, and the save button passes the state to
 * StateService.SaveState under the coding's address.
 */
using System;

using CaltaZo.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SimpleToast = CaltaZo.Services.SimpleToast;

namespace CaltaZo.Coding
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingWithInputDetailsPage : ContentPage
    {
        public CodingWithInputDetailsPage(ICodingContainer coding)
        {
            InitializeComponent();
            BindingContext = coding;

            // BindingContext is read on every text change, not captured once, so the lookup
            // follows the current binding.
            EntryShowTranslation.TextChanged += delegate
            {
                var coding = (Coding)BindingContext;
                var state_coding = (StateCoding)coding;
                // Empty text clears the shown translation before any other check, even when the
                // state holds no value.
                if (string.IsNullOrEmpty(EntryShowTranslation.Text))//je vide
                {
                    state_coding.CurrentValueItemWithTranslation = null;
                    return;
                }
                if (state_coding == null)
                    return;
                // With no current value in the state, nothing is looked up and the previous
                // translation stays shown.
                if (string.IsNullOrEmpty(state_coding.State.Coding))
                    return;
                // The parse result is ignored, so text such as "abc" leaves d at 0 and the item
                // for value 0 is looked up. No culture is passed, so the device culture decides
                // the decimal separator.
                double.TryParse(EntryShowTranslation.Text, out double d);
                state_coding.CurrentValueItemWithTranslation = state_coding.GetItemWithTranslationForValue(d);
            };
        }
        void CodingDetailsPage_Appearing(object sender, EventArgs e)
        {
        }

        async void BtnUpdateState_Clicked(object sender, EventArgs e)
        {
            await ((Coding)BindingContext).ReadState();
        }
        /// <summary>
        /// Saves the state under the coding's address, then shows the toast (or the refusal) once
        /// the save completes.
        /// </summary>
        async void btnSaveState_Clicked(object sender, EventArgs e)
        {
            var coding = (Coding)BindingContext;
            var state = ((StateCoding)coding).State;
            // A null result from SaveState shows the default text; any other string is shown as
            // returned.
            SimpleToast.DisplayText(await StateService.SaveState(coding.Address, state) ?? "State saved");
        }
    }
}
