namespace CaltaZo.DTC
{
	public partial class DTCItemV2
	{
		/// <summary>The unit the code came from (the same as ECU).</summary>
		public string ECUName { get => ECU; set => ECU = value; }
	}
}
