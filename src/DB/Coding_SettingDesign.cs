namespace CaltaZo.DB
{
	/// <summary>A setting of a unit: the request that reads it, its value (hex) and the other values its design names.</summary>
	public class Coding_SettingDesign
	{
		public Coding_SettingDesign(string readRequest, string dataElementValue, params string[] values)
		{
			ReadRequest = readRequest;
			DataElementValue = dataElementValue;
			Values = values;
		}

		public string ReadRequest { get; }
		public string DataElementValue { get; set; }
		public string[] Values { get; }
	}
}
