using System.Collections.Generic;
using System.Linq;
using CaltaZo.Dashboard;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Json
{
    public static class JsonContent
    {
        /// <summary>The dashboard pages as JSON: each page's name, layout and tiles.</summary>
        public static JToken SerializeJson(List<DashboardPage> pages)
            => JToken.Parse(JsonConvert.SerializeObject(pages.Select(p => new { p.Name, p.TemplateName, p.Controls }), ColorConverter.Settings));
    }
}
