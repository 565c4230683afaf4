using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Text;
using CaltaZo.Common;
using CaltaZo.StaticHelpers;

namespace CaltaZo.Coding
{
    /// <summary>The value of a coding as read from its unit: Coding holds it as a number in text
    /// (null when it takes more than 8 bytes), Length the bytes it takes at its address.</summary>
    public partial class CodingState
    {
        public string RequestHeader { get; set; }
        public string Coding { get; set; }
        public int Length { get; set; }
        /// <summary>The bytes read, in hex.</summary>
        public string Hex { get; set; }
    }

    /// <summary>A coding whose value is read (22) and written (2E) at its address as one number.</summary>
    public partial class StateCoding : Coding
    {
        CodingState _State = new CodingState();
        public CodingState State
        {
            get => _State;
            set { _State = value; OnPropertyChanged(); }
        }

        public ValueItemWithTranslation GetItemWithTranslationForValue(double value) =>
            AllValuesWithTranslation.FirstOrDefault(x => Convert.ToDouble(x.Value, CultureInfo.InvariantCulture) == value);

        public override string GetTextPayload() => State.Hex == null ? "" : Encoding.ASCII.GetString(HexHelper.ToBytes(State.Hex)).TrimEnd(' ', '\0');

        /// <summary>The text in ASCII, filled with spaces to the length read.</summary>
        public override void SetTextPayload(string text) =>
            State.Hex = BitConverter.ToString(Encoding.ASCII.GetBytes((text ?? "").PadRight(State.Length).Substring(0, State.Length))).Replace("-", "");

        /// <summary>Writes the bytes set (2E) and reads back what the unit holds; StateText shows the refusal if the unit refuses.</summary>
        public override async void SaveAsFile()
        {
            var refusal = await StateService.Write(RequestHeader, Address, State.Hex);
            await ReadState();
            if (refusal != null)
                StateText = refusal;
        }

        /// <summary>Reads the address; StateText shows the value and its option (the bytes when they don't fit a number), else why nothing came.</summary>
        public override async Task ReadState()
        {
            var (data, request) = await Session.OBDReader.RequestAsync(RequestHeader, "22" + Address);
            if (data == null || data.Length < 3 || data[0] != 0x62)
            {
                StateText = request.CANResponseHasNegativeResponse(request.ReceivedResponse)?.Message ?? "NO DATA";
                return;
            }
            long value = 0;
            foreach (var b in data.Skip(3))
                value = value << 8 | b;
            State = new CodingState { RequestHeader = RequestHeader, Coding = data.Length > 11 ? null : value.ToString(CultureInfo.InvariantCulture), Length = data.Length - 3, Hex = BitConverter.ToString(data, 3).Replace("-", "") };
            StateText = State.Coding == null ? State.Hex : State.Coding + " " + GetItemWithTranslationForValue(value);
        }
    }
}
