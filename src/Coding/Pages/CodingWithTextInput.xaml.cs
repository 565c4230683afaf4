/*
 * Shows the coding container's text payload in an editor and writes edited text back. If the
 * container raises change notifications, a change to the property named State reloads the editor
 * the same way appearing does.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Coding.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingWithTextInput : ContentPage
    {
        public CodingWithTextInput(ICodingContainer coding)
        {
            Coding = coding;

            InitializeComponent();
            // After a write the editor shows the text the unit holds, as read back.
            if (coding is INotifyPropertyChanged read)
                read.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(StateCoding.State)) CodingDetailsPage_Appearing(s, e); };
        }

        private void CodingDetailsPage_Appearing(object sender, EventArgs e)
        {
            // An empty payload leaves the editor's current text in place, so typing that hasn't
            // been saved survives when the page reappears.
            var tp = Coding.GetTextPayload();
            if (tp.Length > 0)
                TextBindedEditor.Text = tp;
        }

        /// <summary>
        /// The payload is set before SaveAsFile is called.
        /// </summary>
        private void BtnUpdateState_Clicked(object sender, EventArgs e)
        {
            Coding.SetTextPayload(TextBindedEditor.Text);
            Coding.SaveAsFile();
        }

        /// <summary>
        /// Clears the binding context and saves. The button image then switches to a check after
        /// one second and to a grey check after two.
        /// </summary>
        private async void btnSaveState_Clicked(object sender, EventArgs e)
        {
            this.BindingContext = null;
            BtnUpdateState_Clicked(null, null);
            await Task.Delay(1000);
            btnSaveState.Source = "Resources/Images/check_icon.png";
            await Task.Delay(1000);
            btnSaveState.Source = "Resources/Images/check_brightgrey_icon.png";
        }
    }
}
