using System.Collections.Generic;

namespace CaltaZo.OBD2.PIDS
{
	/// <summary>How a PID's Equation is read: the plain byte formula or the math parser (written with a leading '*').</summary>
	public enum EquationTypes { Default, MathParser }

	/// <summary>A readable value of the car: its request, how the reply is decoded and its limits.</summary>
	public partial interface IPID
	{
		int Id { get; }
		string Name { get; }
		double IncreaseValue { get; }
		double OffsetValue { get; }
		string Unit { get; }
		int Mode { get; }
		EquationTypes EquationType { get; }
		string Equation { get; }
		IList<string> EquationReplace { get; }
		double MinValue { get; }
		double MaxValue { get; }
		double AlertValue { get; }
		bool HexadecimalResult { get; }
	}
}
