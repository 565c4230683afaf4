namespace CaltaZo.OBD2.PIDS
{
	/// <summary>What the PID selectors read of a PID: its code, the protocol it needs and whether it is one of the standard mode 01 PIDs.</summary>
	public partial class PID
	{
		public PID() { }

		/// <summary>A PID known only by its name and code (mode and PID bytes, "010D").</summary>
		public PID(string name, string code)
		{
			Name = name;
			ID = code;
		}

		string id;
		/// <summary>The PID's code: the request without spaces ("010D").</summary>
		public string ID
		{
			get => id ?? req?.CmdNoSpaces ?? Mode.ToString("X2") + Id.ToString(Id > 0xFF ? "X4" : "X2");
			set => id = value;
		}

		string requiredProtocol;
		/// <summary>The protocol a connection must offer to read this PID; the OBD2 protocol unless set.</summary>
		public string RequiredProtocol { get => requiredProtocol ?? Protocol.OBD2; set => requiredProtocol = value; }

		/// <summary>Not one of the standard mode 01 PIDs.</summary>
		public bool IsOther => Mode != 1;
	}

	public static partial class PIDs
	{
		/// <summary>The PID in use with that mode and number; null when the set has none.</summary>
		public static PID FindPID(int mode, int pid) => CurrentPIDsSet.FindPID(mode, pid);
	}

	public partial class PIDSet
	{
		/// <summary>The PID of the set with that mode (a PID without one counts as mode 01) and number.</summary>
		public PID FindPID(int mode, int pid)
		{
			foreach (var p in PIDs.Values)
				if ((p.Mode > 0 ? p.Mode : 1) == mode && p.Id == pid)
					return p;
			return null;
		}
	}
}
