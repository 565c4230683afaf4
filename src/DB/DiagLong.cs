using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CaltaZo.Coding.DB;
using CaltaZo.CodingLogic.DataElements;
using CaltaZo.OBD2;

namespace CaltaZo.DB
{
	/// <summary>
	/// One run of a long procedure: the device and unit it talks to, where its progress goes, the
	/// semaphore its steps wait on (starting at zero) and the steps its arguments build.
	/// </summary>
	public class DiagLong
	{
		public OBDDevice Device { get; set; }
		public string Header { get; set; }
		public IProgress<string> Progress { get; set; }
		public SemaphoreSlim Semaphore { get; set; } = new SemaphoreSlim(0);
		public List<ProcedureStep> Steps { get; } = new List<ProcedureStep>();

		public void AddStep(string name, Func<Task<CodingRequestResult>> run) => Steps.Add(new ProcedureStep(name, run));
	}
}
