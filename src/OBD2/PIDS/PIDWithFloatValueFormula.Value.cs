/*
 * Points the base PID's value hooks at each subclass's own stored reading.
 */
namespace CaltaZo.OBD2.PIDS
{
	public partial class PIDWithFloatValueFormula
	{
		protected override object ValueObject() => Value;
		/// <summary>
		/// Shows at most two decimals in the captured culture: 7 shows as "7", 3.1 as "3.1".
		/// </summary>
		public override string TextValue => Value.ToString("0.##", CachedNumberFormatInfo);
		/// <summary>
		/// Always parses invariant: "1.5" is 1.5.
		/// </summary>
		public override void SetValue(string value) => SetValue(double.Parse(value, System.Globalization.CultureInfo.InvariantCulture));
	}

	public partial class PIDWithStringValue
	{
		protected override object ValueObject() => _Value;
		public override string TextValue => _Value;
	}

	/// <summary>A PID that reports the highest values (scales) of other PIDs.</summary>
	public partial class PID_MaxValues : PID
	{
	}
}
