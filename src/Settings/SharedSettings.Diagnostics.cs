using System.Collections.Generic;
using CaltaZo.ECUModels;

namespace CaltaZo.Settings
{
    public partial class SharedSettings
    {
        public PIDsSettingsData PIDsSettings { get; } = new PIDsSettingsData();
        public ECUSettingsData ECUSettings { get; } = new ECUSettingsData();

        /// <summary>Which diagnostic screens are on.</summary>
        public partial class PIDsSettingsData
        {
            public bool EnableDTC { get; set; } = true;
            public bool EnableECU { get; set; } = true;
        }

        public partial class ECUSettingsData
        {
            /// <summary>The units of the vehicle that the trouble-code screens work on.</summary>
            public List<IECU> DiagnosticClass => GlobalSettings.Instance.Settings.VehicleInEdit.GetAllECUModels();
        }
    }
}
