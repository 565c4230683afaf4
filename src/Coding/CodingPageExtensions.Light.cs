using CaltaZo.Coding;
using CaltaZo.Dashboard;
using CaltaZo.Settings;
using Xamarin.Forms;

namespace CaltaZo
{
    public static partial class CodingPageExtensions
    {
        /// <summary>A new dashboard for the light configuration of the coding opened (the app's current coding):
        /// the configuration is read from the coding's value, the first value read kept as backup.</summary>
        public static void LoadDashboardSettings(this Page page, ref DashboardItemsLogic dashboard, GlobalDataStore state, SharedSettings settings)
        {
            dashboard = new DashboardItemsLogic();
            if (Session.OBDReader.CurrentCoding is StateCoding coding)
            {
                state.CodingContainer = LightCodingContainer.From(coding);
                if (string.IsNullOrEmpty(APP.Coding.Backup.BackupAfterXentryCoding))
                    APP.Coding.Backup.BackupAfterXentryCoding = coding.GetHexPayload();
            }
            CodingDataHandler.CodingDashboard(APP.Coding.Backup.BackupAfterXentryCoding, state.CodingContainer, state.CodingContainer, dashboard.Dashboards, true);
        }
    }
}
