using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo.Settings.SettingsV3
{
    /// <summary>Asks which kind of adapter is used, for the recommended connection profile.</summary>
    public static partial class ELM327Helper
    {
        static readonly string[] Profiles = { "Standard", "BT32Bit", "BT48Bit" };

        /// <summary>1 to 3 for the chosen profile, 0 when the question was cancelled.</summary>
        public static async Task<int> GetRecomendedProfile(Page page) =>
            Array.IndexOf(Profiles, await page.DisplayActionSheet(Globals._("ELM327"), Globals._("Cancel"), null, Profiles)) + 1;
    }
}
