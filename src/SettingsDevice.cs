namespace CaltaZo
{
    /// <summary>A remembered adapter: its name and its address (MAC or BLE id).</summary>
    public partial class SettingsDevice
    {
        public string Mac { get; set; }
        public string Name { get; set; }

        public override string ToString() => Name;
        public override bool Equals(object obj) => obj is SettingsDevice d && d.Mac == Mac && d.Name == Name;
        public override int GetHashCode() => (Mac ?? "").GetHashCode();
    }
}
