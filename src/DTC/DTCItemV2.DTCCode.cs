namespace CaltaZo.DTC
{
	public partial class DTCItemV2
	{
		/// <summary>The code as shown (the same as Code).</summary>
		public string DTCCode { get => Code; set => Code = value; }
	}
}
