/*
 * Shows a coding whose value is chosen from a list of translated options. On appearing, a state
 * coding preselects its first option, and selecting a list item makes that item the current
 * option. The update button either saves a template's file, when the template has a reference
 * action, or writes the current option's value into the state, saves it, and reads it back before
 * showing the result.
 */
using System;
using System.Linq;

using CaltaZo.Common;
using CaltaZo.Coding.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SimpleToast = CaltaZo.Services.SimpleToast;

namespace CaltaZo.Coding
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingWithOptionsDetailsPage : ContentPage
    {
        public CodingWithOptionsDetailsPage(ICodingContainer coding)
        {
            InitializeComponent();
            BindingContext = coding;
        }

        void CodingDetailsPage_Appearing(object sender, EventArgs e)
        {
            // The as-cast yields null for any other binding, and the type check below then skips
            // the preselection.
            var coding = BindingContext as Coding;
            if (coding is StateCoding)
            {
                // This runs on each appearance, so any earlier pick is reset. An empty option list
                // gives null, and the update button then does nothing.
                coding.CurrentValueItemWithTranslation = coding.AllValuesWithTranslation.FirstOrDefault();
            }
        }

        /// <summary>Writes the chosen value to the unit and reads it back; a template's procedure runs instead.</summary>
        async void BtnUpdateState_Clicked(object sender, EventArgs e)
        {
            // Only templates with a non-null ReferenceAction take this path; all other bindings
            // fall through to the state-coding path.
            if (BindingContext is CustomizableCodingTemplate { ReferenceAction: not null } procedure)
            {
                procedure.SaveAsFile();
                return;
            }
            if (!(BindingContext is StateCoding coding) || coding.CurrentValueItemWithTranslation == null)
                return;
            // The value is written as whole-number text in invariant culture, for example 3
            // becomes "3", whatever the device locale.
            coding.State.Coding = Convert.ToInt64(coding.CurrentValueItemWithTranslation.Value).ToString(System.Globalization.CultureInfo.InvariantCulture);
            var refusal = await StateService.SaveState(coding.Address, coding.State);
            // The state is read back whether or not the save was refused, and the toast appears
            // only after that read.
            await coding.ReadState();
            SimpleToast.DisplayText(refusal ?? "State saved");
        }

        void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Null arrives when the selection is cleared and is ignored, so the current option
            // stays.
            if (e.SelectedItem == null)
                return;
            var coding = (Coding)BindingContext;
            var state_coding = (StateCoding)coding;
            state_coding.CurrentValueItemWithTranslation = (ValueItemWithTranslation)e.SelectedItem;
        }
    }
}
