namespace CaltaZo.DTC
{
	/// <summary>Kinds of trouble codes, as kept in DTCItemV2.Type.</summary>
	public static class DTC_Type
	{
		public const string Confirmed = "Confirmed";
		public const string Pending = "Pending";
		public const string Permanent = "Permanent";
	}
}
