namespace CaltaZo.OBD2
{
    public partial class OBDDataReader : global::CaltaZo.Bluetooth.IBluetoothController
    {
        /// <summary>The coding whose page was opened last on this connection.</summary>
        public global::CaltaZo.Coding.Coding CurrentCoding { get; set; }
    }
}
