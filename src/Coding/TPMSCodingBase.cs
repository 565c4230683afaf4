using System.Threading.Tasks;

namespace CaltaZo.Coding
{
    /// <summary>A tyre pressure monitoring coding of four wheels: one byte a wheel at its address
    /// (front left, front right, rear left, rear right); setting a wheel sets the value SaveAsFile writes.</summary>
    public partial class TPMSCodingBase : StateCoding
    {
        public TPMSCodingBase()
        {
            ValueType = AdaptationValueTypes.TPMS;
            Group = CodingGroup.TPMS;
        }

        public string FrontLeft { get => Wheel(0); set => SetWheel(0, value); }
        public string FrontRight { get => Wheel(1); set => SetWheel(1, value); }
        public string RearLeft { get => Wheel(2); set => SetWheel(2, value); }
        public string RearRight { get => Wheel(3); set => SetWheel(3, value); }

        /// <summary>The wheel's byte in hex, "" before the value is read.</summary>
        string Wheel(int i) => State.Hex != null && State.Hex.Length >= (i + 1) * 2 ? State.Hex.Substring(i * 2, 2) : "";

        void SetWheel(int i, string hex)
        {
            if (State.Hex == null || State.Hex.Length < (i + 1) * 2 || string.IsNullOrEmpty(hex))
                return;
            State.Hex = State.Hex.Substring(0, i * 2) + hex.ToUpperInvariant().PadLeft(2, '0').Substring(0, 2) + State.Hex.Substring(i * 2 + 2);
        }

        public override async Task ReadState()
        {
            await base.ReadState();
            OnPropertyChanged(nameof(FrontLeft));
            OnPropertyChanged(nameof(FrontRight));
            OnPropertyChanged(nameof(RearLeft));
            OnPropertyChanged(nameof(RearRight));
        }
    }
}
