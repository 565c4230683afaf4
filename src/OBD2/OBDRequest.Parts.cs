namespace CaltaZo.OBD2
{
	/// <summary>The parts of a request that unit models read.</summary>
	public partial class OBDRequest
	{
		/// <summary>The request as sent, without spaces ("22B3D8").</summary>
		public string Request => CmdNoSpaces;

		/// <summary>The data identifier of a service 22 read ("22B3D8" gives "B3D8"); null for other requests.</summary>
		public string Partial => Mode == 0x22 && CmdNoSpaces.Length >= 6 ? CmdNoSpaces.Substring(2, 4) : null;

		/// <summary>The request that follows this one in the same read; null for the last one.</summary>
		public OBDRequest NextRequest { get; set; }
	}
}
