namespace CaltaZo.Settings
{
    public partial class ProfileSelectorV2
    {
        /// <summary>A message shown over the lists while something runs (e.g. a login).</summary>
        public string LogMessage { get; set; }

        /// <summary>How often the list's refresh runs, in milliseconds.</summary>
        public RepeatingTimer RepeatingAction { get; } = new RepeatingTimer { Interval = 100 };

        public partial class RepeatingTimer
        {
            public int Interval { get; set; }
        }
    }
}
