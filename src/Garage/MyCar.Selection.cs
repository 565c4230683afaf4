using CaltaZo.Settings;

namespace CaltaZo.Garage
{
    public partial class MyCar
    {
        /// <summary>The ECU and, when the brand is chosen by hand, the make and model this car was set up with.</summary>
        public string ECUName { get; set; }
        public bool AutoBrandSelect { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }

        static SharedSettings Settings => SharedSettings.Current;
    }
}
