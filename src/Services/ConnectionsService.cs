using CaltaZo.OBD2;

namespace CaltaZo.Services
{
    /// <summary>The adapter connection the pages work through.</summary>
    public static partial class ConnectionsService
    {
        public static OBDDataReader CurrentConnection => Session.OBDReader;
    }
}
