namespace CaltaZo.DTC
{
	/// <summary>One trouble code read from a control unit.</summary>
	public partial class DTCItemV2
	{
		/// <summary>The code as shown, e.g. "P0301".</summary>
		public string Code { get; set; }
	}
}
