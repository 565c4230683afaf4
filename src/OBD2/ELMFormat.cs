namespace CaltaZo.OBD2
{
	/// <summary>Frame layout of the adapter's replies, which decides how long a header is.</summary>
	public enum ELMFormat
	{
		Unknown,
		CAN11bit,
		CAN29bit,
		KLine,
		J1850
	}
}
