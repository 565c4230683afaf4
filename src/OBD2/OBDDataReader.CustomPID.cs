namespace CaltaZo.OBD2
{
	public partial class OBDDataReader
	{
		/// <summary>Headers (hex) of the units custom PIDs can be sent to; null while none is known (the request then goes to every unit).</summary>
		public System.Collections.Generic.List<string> AvailableCustomPIDECUHeaders { get; set; }

		/// <summary>Sends one request once; its reply comes through the request's events.</summary>
		public void ExecSingle(OBDRequest request) => AddRequestToQueue(request);
	}
}
