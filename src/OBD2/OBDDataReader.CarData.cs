namespace CaltaZo.OBD2
{
	public partial class OBDDataReader
	{
		/// <summary>The car whose PIDs this reader fills (CurrentCarData).</summary>
		public CarData CarData => _CurrentCarData;
	}
}
