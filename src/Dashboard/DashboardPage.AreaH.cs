namespace CaltaZo.Dashboard
{
    public partial class DashboardPage
    {
        static DashboardPage current;

        /// <summary>The dashboard's number; its settings live in the "dashboard_{num}" preferences.</summary>
        public int num;

        /// <summary>The dashboard shown last (the first one until another is opened).</summary>
        public static DashboardPage GetCurrent() => current ??= new DashboardPage();
    }
}
