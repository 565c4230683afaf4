/*
 * Code-behind for a page that edits a coding's payload as one hex string or as per-parameter
 * binary and hex entries. When the page appears, it reads the coding's state if no payload is held
 * yet and loads it into the model. Entry handlers turn typed text into hex and pass it to the
 * bound parameter. The update button writes the edited hex back and saves it.
 */
using CaltaZo.Coding.Data.ParametersData;
using CaltaZo.Coding.Entities;
using CaltaZo.OBD2;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Coding.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LongCodingPage : ContentPage
    {
        public LongCodingPage(ICodingContainer coding)
        {
            Coding = coding;
            InitializeComponent();
        }

        private void btnResetOnOff_Clicked(object sender, EventArgs e)
        {
            Reset("02");
        }

        private void btnResetHard_Clicked(object sender, EventArgs e)
        {
            Reset("01");
        }

        private void btnResetSoft_Clicked(object sender, EventArgs e)
        {
            Reset("03");
        }

        internal LongCodingModel Model { get; private set; }

        private async void CodingDetailsPage_Appearing(object sender, EventArgs e)
        {
            // An empty payload is the only case that triggers a read, so a payload already held is
            // reused as it is.
            if (Coding.GetHexPayload() == "")
                await Coding.ReadState();
            LoadModel(Coding.GetHexPayload());
        }

        private void BtnUpdateState_Clicked(object sender, EventArgs e)
        {
            // The payload is set before saving so the file holds the edited value.
            Coding.SetHexPayload(Hex);
            Coding.SaveAsFile();
        }

        private void Entry_Completed(object sender, EventArgs e)
        {
        }

        private void FullHexEditor_Completed(object sender, EventArgs e)
        {
            // The typed hex is right-aligned in the coding's bytes, so the editor's zero-fill changes nothing.
            var hex = (FullHexEditor.Text ?? "").PadLeft(Hex.Length, '0');
            try
            {
                // Only the last Hex.Length characters are kept, so longer input loses its leading
                // digits: with a length of 4, "12345" loads as "2345".
                LoadModel(hex.Substring(hex.Length - Hex.Length));
            }
            catch (Exception ex)
            {
                DisplayAlert("Error", ex.Message, "Close");
            }
        }

        private void FullHexEditor_Unfocused(object sender, FocusEventArgs e)
        {
            Entry entry = (Entry)sender;
            entry.Text = entry.Text.PadLeft(64, '0');
        }

        private void BinEntry_Unfocused(object sender, FocusEventArgs e)
        {
            Entry entry = (Entry)sender;
            // The value is applied before padding, so padding only changes what is shown.
            BinEntry_Completed(entry, null);
            // The text is padded to eight bits per byte of the parameter.
            entry.Text = entry.Text.PadLeft(entry.BindingContext.As<LongCodingModel.BitParameter>().Byte.Length * 8, '0');
        }

        private void BinEntry_Completed(object sender, EventArgs e)
        {
            Entry entry = (Entry)sender;
            string binString = entry.Text;

            if (string.IsNullOrEmpty(binString))
                binString = "0";

            // Only the lowest eight bits are kept: "101000001" becomes "01000001", which is 0x41
            // and is sent as "41".
            if (binString.Length > 8)
                binString = binString.Substring(binString.Length - 8);

            string hexString = System.Convert.ToByte(binString, 2).ToString("X2");
            ((LongCodingModel.BitParameter)entry.BindingContext).UpdateStateByHex(hexString);
        }

        private void HexEntry_Unfocused(object sender, FocusEventArgs e)
        {
            ((Entry)sender).Text = ((Entry)sender).Text.PadLeft(2, '0');
        }

        private void HexEntry_Completed(object sender, EventArgs e)
        {
            Entry entry = ((Entry)sender);
            // An empty entry is treated as zero.
            if (entry.Text.IsEmpty())
                entry.Text = "00";
            ((LongCodingModel.BitParameter)entry.BindingContext).UpdateStateByHex(entry.Text);
        }

        private void btnSaveState_Clicked(object sender, EventArgs e)
        {
        }
    }
}
