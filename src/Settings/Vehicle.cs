using System.Collections.Generic;
using System.Linq;
using CaltaZo.ECUModels;
using CaltaZo.OBD2;
using Newtonsoft.Json;

namespace CaltaZo.Settings
{
    /// <summary>The car the diagnostic screens work on: its data and the control units of its brand.</summary>
    public partial class Vehicle
    {
        public string Brand { get; set; }
        public string Model { get; set; }
        public string Year { get; set; }
        public string Engine { get; set; }
        public string FuelType { get; set; }
        public string InductionType { get; set; }
        public string Trim { get; set; }
        public string OilType { get; set; }
        public string VIN { get; set; }
        public string NumberOfCylinders { get; set; }

        [JsonIgnore]
        public VehicleDTCSetup DTCV2 => new VehicleDTCSetup(this);

        /// <summary>Units of each brand that the app knows by address.</summary>
        internal static readonly Dictionary<string, IEnumerable<IECU>> BrandUnits = new Dictionary<string, IEnumerable<IECU>>
        {
            { "Toyota", ToyotaCANECU.ECUs },
            { "VAG", VAGECU.ECUs },
            { "Suzuki", SuzukiCAN.ECUs },
            { "SsangYong", SsangYongCANECU.ECUs },
            { "Yamaha", YamahaCANECU.ECUs },
            { "Subaru", SubaruCANECU.ECUs },
            { "Renault", RenaultDaciaCAN11bitECU.ECUs },
            { "Dacia", RenaultDaciaCAN11bitECU.ECUs },
        };

        [JsonIgnore]
        List<IECU> units;
        string unitsKey;

        /// <summary>The OBD units the reader found, then the units of the brand; kept while the brand and the found units stay the same.</summary>
        public List<IECU> GetAllECUModels()
        {
            var headers = Session.OBDReader.ECUHeaders.Select(h => h.Header).Where(h => h != null).ToList();
            var key = Brand + "|" + string.Join(",", headers);
            if (units == null || key != unitsKey)
            {
                unitsKey = key;
                units = headers.Select(h => h.Length == 3 ? (IECU)new OBD2Can11bitECU { Name = "OBD " + h, Request = System.Convert.ToInt32(h, 16) - 8 }
                                                          : new OBD2Can29bitECU { Name = "OBD " + h, RequestHeader = "18DA" + h.Substring(6, 2) + "F1", ResponseHeader = h }).ToList();
                if (Brand != null && BrandUnits.TryGetValue(Brand, out var brandUnits))
                    units.AddRange(brandUnits.Where(u => !(u is CAN11bitECU c) || !units.OfType<CAN11bitECU>().Any(o => o.Request == c.Request)));
            }
            return units;
        }
    }
}
