namespace CaltaZo.OBD2
{
	public static partial class Convert
	{
		/// <summary>A byte as two hex digits: 12 gives "0C".</summary>
		public static string toHexString(int value) => value.ToString("X2");
	}
}
