namespace CaltaZo.OBD2
{
	/// <summary>A unit's command: its kind, its name, and for some the header it goes to.</summary>
	public partial class OBDRequest
	{
		public OBDRequest(string cmd, bool repeat) : this(repeat)
		{
			Cmd = cmd;
		}

		/// <summary>A command of a unit, named, sent with the unit's header.</summary>
		public OBDRequest(OBD2Request kind, string name, string cmd) : this(cmd)
		{
			Kind = kind;
			Name = name;
		}

		/// <summary>A command sent to its own header; with useResponseAsDtc the reply is read as the trouble codes.</summary>
		public OBDRequest(OBD2Request kind, string header, string cmd, string name, bool useResponseAsDtc = false) : this(kind, name, cmd)
		{
			ECUHeader = header;
			UseResponseAsDtc = useResponseAsDtc;
		}

		public OBD2Request Kind { get; }
		public string Name { get; set; }
		/// <summary>The name shown to the user.</summary>
		public string DescriptiveName { get; set; }
		/// <summary>The command may fail without the unit's run counting as failed.</summary>
		public bool IsOptional { get; set; }
		public bool UseResponseAsDtc { get; }
	}

	/// <summary>A request whose positive reply carries no data (e.g. a clear).</summary>
	public class DataLessOBDRequest : OBDRequest
	{
		public DataLessOBDRequest(string cmd, bool repeat) : base(cmd, repeat)
		{
		}
	}
}
