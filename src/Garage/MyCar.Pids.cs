namespace CaltaZo.Garage
{
    public partial class MyCar
    {
        /// <summary>The PIDs the car reported supported, as "start:count" hex tokens; null until known.</summary>
        public string Pid21 { get; set; }
        /// <summary>Asks the reader to report each cycle.</summary>
        public bool informcycle { get; set; }
        /// <summary>The car's profile (index of its configuration file).</summary>
        public decimal CarProfile { get; set; }
    }
}
