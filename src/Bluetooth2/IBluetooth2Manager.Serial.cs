using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace CaltaZo.Bluetooth2
{
    /// <summary>The phone's Bluetooth classic radio; the platform head registers it with DependencyService.</summary>
    public partial interface IBluetooth2Manager
    {
        IEnumerable<IBluetooth2Device> PairedDevices { get; }

        /// <summary>Opens the serial (RFCOMM) link to a paired device; null when it can't be reached.</summary>
        Task<Stream> Connect(IBluetooth2Device device);
    }
}
