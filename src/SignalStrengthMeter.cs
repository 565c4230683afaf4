namespace CaltaZo
{
    /// <summary>Measures the link to the adapter; the latest one created is the one the app uses.</summary>
    public class SignalStrengthMeter
    {
        public static SignalStrengthMeter Current { get; private set; }

        public SignalStrengthMeter() => Current = this;
    }
}
