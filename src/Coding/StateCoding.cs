using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.Common;

namespace CaltaZo.Coding
{
    /// <summary>The value of a coding as read from its unit: Coding holds it as a number in text,
    /// Length the bytes it takes at its address.</summary>
    public partial class CodingState
    {
        public string RequestHeader { get; set; }
        public string Coding { get; set; }
        public int Length { get; set; }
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

        /// <summary>Reads the address; StateText shows the value and its option, else why nothing came.</summary>
        public override async Task ReadState()
        {
            var (data, request) = await Session.OBDReader.RequestAsync(RequestHeader, "22" + Address);
            if (data == null || data.Length < 3 || data[0] != 0x62)
            {
                StateText = request.CANResponseHasNegativeResponse(request.Response)?.Message ?? "NO DATA";
                return;
            }
            long value = 0;
            foreach (var b in data.Skip(3))
                value = value << 8 | b;
            State = new CodingState { RequestHeader = RequestHeader, Coding = value.ToString(CultureInfo.InvariantCulture), Length = data.Length - 3 };
            StateText = State.Coding + " " + GetItemWithTranslationForValue(value);
        }
    }
}
