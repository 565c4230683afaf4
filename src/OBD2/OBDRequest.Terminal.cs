namespace CaltaZo.OBD2
{
	public partial class OBDRequest
	{
		/// <summary>Typed on the terminal page; in terminal mode only these reach the adapter.</summary>
		public bool IsTerminal { get; set; }
	}
}
