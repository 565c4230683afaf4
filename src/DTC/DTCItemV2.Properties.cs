/*
 * Holds a code's kind, description and unit, and defines equality on code, kind and unit so that
 * lists can drop repeats.
 */
namespace CaltaZo.DTC
{
	public partial class DTCItemV2 : CaltaZo.DbModels.ModelsType.ModelsTypeDbModel
	{
		public DTCItemV2()
		{
		}

		public DTCItemV2(string code, string type, string description, string ecu)
		{
			Code = code;
			Type = type;
			Description = description;
			ECU = ecu;
		}

		/// <summary>A DTC_Type value.</summary>
		public string Type { get; set; }
		public string Description { get; set; }
		/// <summary>Name or response header of the unit that reported the code.</summary>
		public string ECU { get; set; }

		/// <summary>
		/// Description is left out, so the same code from the same unit matches whatever its text.
		/// </summary>
		public override bool Equals(object obj) => obj is DTCItemV2 o && o.Code == Code && o.Type == Type && o.ECU == ECU;
		/// <summary>
		/// Hashes the three joined strings, so items that are Equal also hash alike.
		/// </summary>
		public override int GetHashCode() => (Code + Type + ECU).GetHashCode();
		public override string ToString() => $"{Code} {Type} {Description}".TrimEnd();
	}
}
