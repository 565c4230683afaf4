using System.Collections.Generic;
using System.Threading.Tasks;

namespace CaltaZo.InApp
{
    static partial class ScanXChecker
    {
        /// <summary>Posts a check to the licence server and returns its answer, null when it can't be reached.</summary>
        static async Task<string> MakeBackendRequest(string path, Dictionary<string, string> body)
        {
            try { return await Licence.LicenceServer.PostAsync(path, body); }
            catch { return null; }
        }
    }
}
