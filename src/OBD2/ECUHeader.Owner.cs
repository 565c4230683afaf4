namespace CaltaZo.OBD2
{
	public partial class ECUHeader
	{
		/// <summary>The reader whose ECU list holds this header.</summary>
		public OBDDataReader OWNER { get; set; }

		/// <summary>The header as the adapter prints it, e.g. "7E8".</summary>
		public string Header => _id;

		public override string ToString() => _id;

		public static implicit operator ECUHeader(string id) => new ECUHeader(id);
	}
}
