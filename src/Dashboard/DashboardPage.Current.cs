namespace CaltaZo.Dashboard
{
    public partial class DashboardPage
    {
        /// <summary>The dashboard's number; its settings live in the "dashboard_{num}" preferences.</summary>
        public int num => Dashboard.ViewList.IndexOf(this);

        /// <summary>The dashboard shown now.</summary>
        public static DashboardPage GetCurrent() => Dashboard.CurrentView;
    }
}
