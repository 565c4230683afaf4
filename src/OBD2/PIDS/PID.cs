using System.Collections.Generic;

namespace CaltaZo.OBD2.PIDS
{
	/// <summary>Base of every PID: its identity, request and decoding parameters.</summary>
	public abstract partial class PID : IPID
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public double IncreaseValue { get; set; } = 1;
		public double OffsetValue { get; set; }
		public string Unit { get; set; }
		public int Mode { get; set; }
		public EquationTypes EquationType { get; set; }
		public string Equation { get; set; }
		public IList<string> EquationReplace { get; set; } = new List<string>();
		public double MinValue { get; set; }
		public double MaxValue { get; set; }
		public double AlertValue { get; set; }
		public bool HexadecimalResult { get; set; }
		public bool SPRSupported { get; set; }
		public IList<string> IBHInputs { get; set; } = new List<string>();
	}
}
