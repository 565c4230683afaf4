namespace CaltaZo.AppDataHolder
{
	public partial class SettingsV2
	{
		/// <summary>What the mode 22 learning found (which data identifiers take 2 or 3 bytes) and its counters; cleared to learn again.</summary>
		public string Mode22OptimizationData { get; set; } = "";
		public int ecuMode22Attempts { get; set; }
		public int ecuMode22Successes { get; set; }

		/// <summary>Asks for a new mode 22 learning run / for the learned data to be reset.</summary>
		public bool AppSettingSendLearningRequest { get; set; }
		public bool AppSettingResetLearning { get; set; }
	}
}
