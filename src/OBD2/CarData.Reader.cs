namespace CaltaZo.OBD2
{
	public partial class CarData
	{
		/// <summary>The reader whose requests fill this car's PIDs.</summary>
		public OBDDataReader OBD2 { get; set; }
	}
}
