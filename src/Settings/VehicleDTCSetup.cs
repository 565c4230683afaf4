/*
 * Builds a vehicle's trouble-code requests from the units that GetAllECUModels returns. It keeps
 * the units whose IsEcuSelected is "1" and joins their requests in list order. Each call reads the
 * units and their selection afresh.
 */
using System.Linq;
using CaltaZo.DTC;
using CaltaZo.OBD2;

namespace CaltaZo.Settings
{
    /// <summary>The trouble-code requests of a vehicle: one set per selected unit of its brand.</summary>
    public partial class VehicleDTCSetup
    {
        readonly Vehicle vehicle;
        public VehicleDTCSetup(Vehicle vehicle) => this.vehicle = vehicle;

        public bool IsMakeSelected => !string.IsNullOrEmpty(vehicle.Brand);

        OBDRequest[] Read(DTCContentType type) => vehicle.GetAllECUModels().Where(u => u.IsEcuSelected == "1").SelectMany(u => u.GetDTCReadRequests(type)).ToArray();
        OBDRequest[] Clear() => vehicle.GetAllECUModels().Where(u => u.IsEcuSelected == "1").SelectMany(u => u.GetDTCClearRequests()).ToArray();

        public OBDRequest[] GetDefaultDTCRequests() => Read(DTCContentType.Default);
        public OBDRequest[] GetExtendedDTCRequests() => Read(DTCContentType.Extended);
        public OBDRequest[] GetDefaultDTCClearRequests() => Clear();
        /// <summary>
        /// Passes no content type, so the extended clear yields the same requests as the default
        /// clear.
        /// </summary>
        public OBDRequest[] GetExtendedDTCClearRequests() => Clear();
    }
}
