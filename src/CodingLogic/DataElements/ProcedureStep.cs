using System;
using System.Threading.Tasks;
using CaltaZo.Coding.DB;

namespace CaltaZo.CodingLogic.DataElements
{
	/// <summary>One step of a long procedure: its name and what it sends.</summary>
	public class ProcedureStep
	{
		public ProcedureStep(string name, Func<Task<CodingRequestResult>> run)
		{
			Name = name;
			Run = run;
		}

		public string Name { get; }
		public Func<Task<CodingRequestResult>> Run { get; }
	}
}
