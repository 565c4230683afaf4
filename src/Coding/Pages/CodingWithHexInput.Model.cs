using System;
using System.Linq;
using Xamarin.Forms;

namespace CaltaZo.Coding.Pages
{
    public partial class CodingWithHexInput
    {
        public ICodingContainer Coding { get; set; }

        void LoadModel() => Model = new HexCodingModel();

        /// <summary>Takes the binary digits typed as the value: the payload slots and the hex entry show it in hex.</summary>
        void SetUpFromBin()
        {
            var bin = BinEntry.Text ?? "";
            // only binary digits are taken
            if (bin.Length == 0 || bin.Any(c => c != '0' && c != '1'))
                return;
            bin = bin.PadLeft((bin.Length + 7) / 8 * 8, '0');
            var hex = Enumerable.Range(0, bin.Length / 8).Select(i => Convert.ToByte(bin.Substring(i * 8, 8), 2)).ToArray().ToHexString();
            Model.HexBinPayload = bin;
            Model.HexPayload = hex.SplitBy(Coding.GetHexSplitRules()).ToHexPayload();
            HexEntry.Text = hex;
            BindingContext = Model.HexPayload;
        }

        /// <summary>Each payload slot's entry carries its slot number.</summary>
        void PayloadSlots_ChildAdded(object sender, ElementEventArgs e) => e.Element.StyleId = ((Layout<View>)sender).Children.IndexOf((View)e.Element).ToString();
    }
}
