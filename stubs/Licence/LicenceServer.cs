// Stands in for the app's licence server: it refuses every request (a seed tier of "0", any other check a success status without a licence for this version).
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Licence
{
    public static class LicenceServer
    {
        public static Task<string> PostAsync(string path, IDictionary<string, string> body) =>
            Task.FromResult(path.EndsWith("seed_tier") ? "0" : "{\"status\":\"success\"}");
    }
}
