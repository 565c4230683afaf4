namespace CaltaZo.Bluetooth
{
    /// <summary>The adapter connection as the coding pages see it: the coding opened on it.</summary>
    public partial interface IBluetoothController
    {
        Coding.Coding CurrentCoding { get; }
    }

    /// <summary>The connection the pages work on.</summary>
    public static partial class ContextNotifier
    {
        public static IBluetoothController Context => Session.OBDReader;
    }
}
