using System.Linq;
using CaltaZo.Coding.Entities;
using CaltaZo.OBD2;

namespace CaltaZo.Coding.Pages
{
    public partial class LongCodingPage
    {
        public ICodingContainer Coding { get; set; }

        /// <summary>The coding's bytes as the page's parameters, one a byte; the full hex editor shows them all.</summary>
        void LoadModel(string hex)
        {
            Model = new LongCodingModel
            {
                Parameters = hex.ToHexCodingString().Select((b, i) => new LongCodingModel.BitParameter { Name = "Byte " + i, Byte = new[] { b } }).ToList()
            };
            BindingContext = Model;
            FullHexEditor.Text = hex;
        }

        /// <summary>The parameters' bytes in hex: the value Update writes.</summary>
        string Hex => string.Concat(Model?.Parameters.Select(p => p.Hex) ?? Enumerable.Empty<string>());

        /// <summary>Resets the unit (11 and the reset type); a refusal is shown.</summary>
        async void Reset(string type)
        {
            var (data, request) = await Session.OBDReader.RequestAsync(Coding.RequestHeader, "11" + type);
            if (data == null || data.Length == 0 || data[0] != 0x51)
                await DisplayAlert(CaltaZo.Resources.coding_ECUReset, request.CANResponseHasNegativeResponse(request.ReceivedResponse)?.Message ?? "NO DATA", "OK");
        }
    }
}
