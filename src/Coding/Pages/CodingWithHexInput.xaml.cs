/*
 * Edits the coding container's hex payload in three forms: as raw hex text, as fields held in a
 * string array, and as a binary string. It saves them back to the container. On appearing, the
 * page restores the model from JSON save state or loads a fresh one, derives the raw hex from the
 * container, fills an empty array by splitting it with the container's split rules, and binds the
 * array as BindingContext. Completing a field writes its text into the array slot named by its
 * StyleId and disables it. Saving stores the full hex entry text as payload, writes the file, then
 * stores the serialized model.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Coding.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingWithHexInput : ContentPage
    {
        public CodingWithHexInput(ICodingContainer coding)
        {
            Coding = coding;

            InitializeComponent();
        }

        internal HexCodingModel Model { get; private set; }

        private void CodingDetailsPage_Appearing(object sender, EventArgs e)
        {
            if (Coding.GetSaveState() != "")
            {
                Model = JsonConversion.Deserialize<HexCodingModel>(Coding.GetSaveState());
            }
            else
            {
                LoadModel();
            }
            // These defaults stand if the conversion below throws. In that case the hex entry gets
            // an empty string, and since Max(0, 0 − 0) is 0, no padding is added.
            int initial_code_length = 0;
            string raw_code = "";
            try
            {
                raw_code = Coding.GetHexPayload().ToHexCodingString().ToHexString();
                // Gives two plus one per eight hex characters. An empty raw_code gives 2, so the
                // hex entry later becomes "FFFF".
                initial_code_length = 2 + raw_code.Length / 8;
                // Only an empty array is filled from raw code, so fields restored from save state
                // are kept.
                if (Model.HexPayload.Length == 0)
                {
                    Model.HexPayload = raw_code.SplitBy(Coding.GetHexSplitRules()).ToHexPayload(); //converting raw code to proper form
                }
            }
            catch (Exception ex)
            {
                DisplayAlert("Error", ex.Message, "Close");
            }
            // The array itself is the binding context, and FullHexEditor_Unfocused reassigns it to
            // refresh the fields.
            this.BindingContext = Model.HexPayload;
            this.BinEntry.Text = Model.HexBinPayload;

            try
            {
                if (HexEntry.Text == null || HexEntry.Text.Length == 0)
                {
                    HexEntry.Text = raw_code;
                    // The shortfall is padded with "FF" bytes up to initial_code_length. If
                    // raw_code already holds that many bytes or more, nothing is added.
                    HexEntry.Text += String.Join("", Enumerable.Repeat("FF", Math.Max(0, initial_code_length - HexEntry.Text.Length / 2)));
                }
            }
            catch (Exception ex)
            {
                DisplayAlert("error", ex.Message, "back");
            }
        }

        private void Entry_Completed(object sender, EventArgs e)
        {
            // The array gets one slot per split rule. StyleId is parsed as the slot index, so a
            // field with StyleId "3" writes slot 3.
            if (Model.HexPayload.IsNullOrEmpty())
            {
                Model.HexPayload = new string[Coding.GetHexSplitRules().Length];
            }
            Model.HexPayload[((View)sender).StyleId.ToInt32()] = $"{((Entry)sender).Text}";
            ((Entry)sender).IsEnabled = false;
        }

        private void BtnUpdateState_Clicked(object sender, EventArgs e)
        {
            Coding.SetHexPayload(HexEntry.Text);
            Coding.SaveAsFile();
            Coding.SetSaveState(JsonConversion.Serialize(Model));
        }

        /// <summary>
        /// HexBinPayload is cleared here. The binary entry is reloaded from it when the editor
        /// loses focus.
        /// </summary>
        private void FullHexEditor_Completed(object sender, EventArgs e)
        {
            Model.HexBinPayload = "";
        }

        private void FullHexEditor_Unfocused(object sender, FocusEventArgs e)
        {
            this.BindingContext = Model.HexPayload;
            this.BinEntry.Text = Model.HexBinPayload;
        }

        /// <summary>
        /// Both leaving and completing the binary entry go through SetUpFromBin.
        /// </summary>
        private void BinEntry_Unfocused(object sender, FocusEventArgs e)
        {
            SetUpFromBin();
        }

        private void BinEntry_Completed(object sender, EventArgs e)
        {
            SetUpFromBin();
        }

        private void HexEntry_Unfocused(object sender, FocusEventArgs e)
        {
        }

        private void HexEntry_Completed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the binding context and saves, then shows a check icon after one second and a
        /// grey check icon after two.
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
