namespace CaltaZo.OBD2.PIDS
{
	public partial class PID
	{
		/// <summary>The text of the last value the reader decoded for a requested PID, or OBDInfo.ERROR_PREFIX and the error.</summary>
		public string DecodedValue { get; set; }
	}
}
