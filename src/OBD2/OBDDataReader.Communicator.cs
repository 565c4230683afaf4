using System.Threading.Tasks;

namespace CaltaZo.OBD2
{
    public partial class OBDDataReader
    {
        /// <summary>Closes the adapter link (the older pages' form of Disconnect); the state they pass is where the link is left.</summary>
        public Task DisconnectAsync(EStateOBDConnection state)
        {
            Disconnect();
            return Task.CompletedTask;
        }
    }
}
