using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CaltaZo.Coding;
using CaltaZo.OBD2;

namespace CaltaZo.DB
{
	/// <summary>
	/// What a coding does when it runs: it defines its unit (OnBegin), shows its before text, reads
	/// the current state, builds and runs its steps in order, and when each step went through it
	/// raises CodingSuccessed, finalizes and shows its after text; else it shows the failed steps.
	/// </summary>
	public class CodingProcedure
	{
		readonly Action<DiagLong> build;

		public CodingProcedure(Action<DiagLong> build, CodingStandardResult beforeCommand, CodingStandardResult afterCommand)
		{
			this.build = build;
			BeforeCommand = beforeCommand;
			AfterCommand = afterCommand;
			Longs.Add(new DiagLong());
		}

		public CodingStandardResult BeforeCommand { get; set; }
		public CodingStandardResult AfterCommand { get; set; }
		public Action<DiagLong> OnBegin { get; set; }
		public List<DiagLong> Longs { get; } = new List<DiagLong>();
		/// <summary>Run after the steps went through; it hands each reply it gets to the action given.</summary>
		public Action<Action<string>> Handle_FinalizationAction { get; set; }
		/// <summary>Run before the steps to read (and set) the current state; it hands each reply to the action given.</summary>
		public Action<Action<string>> Handle_CurrentStateAction { get; set; }
		public event EventHandler CodingSuccessed;

		/// <summary>Runs on a worker thread; each line of progress and each step's result goes to report.</summary>
		public Task<bool> Run(OBDDevice device, string header, Action<string> report) => Task.Run(async () =>
		{
			var diag = Longs[0];
			diag.Device = device;
			device.Header = diag.Header = header;
			diag.Progress = new Reporter(report);
			diag.Semaphore = new SemaphoreSlim(0);
			diag.Steps.Clear();
			OnBegin?.Invoke(diag);
			if (BeforeCommand != null)
				report(BeforeCommand.Text);
			Handle_CurrentStateAction?.Invoke(report);
			build?.Invoke(diag);
			var failed = new List<string>();
			foreach (var step in diag.Steps)
			{
				var result = await step.Run();
				report(step.Name + ": " + result);
				if (!result.Succeeded)
					failed.Add(step.Name);
			}
			if (failed.Count > 0)
			{
				report(CodingRequestResult.UnknownError + ": " + string.Join(", ", failed));
				return false;
			}
			CodingSuccessed?.Invoke(this, EventArgs.Empty);
			Handle_FinalizationAction?.Invoke(report);
			if (AfterCommand != null)
				report(AfterCommand.Text);
			return true;
		});

		class Reporter : IProgress<string>
		{
			readonly Action<string> report;
			public Reporter(Action<string> report) => this.report = report;
			public void Report(string value) => report(value);
		}
	}

	/// <summary>A procedure that takes long (Duration) and has its own before and after texts.</summary>
	public class LongSpecializedAction : CodingProcedure
	{
		public LongSpecializedAction(Action<DiagLong> build, CodingStandardResult BeforeCommand = null, CodingStandardResult AfterCommand = null, TimeSpan Duration = default, Action<DiagLong> OnBegin = null)
			: base(build, BeforeCommand, AfterCommand)
		{
			this.Duration = Duration;
			this.OnBegin = OnBegin;
		}

		public TimeSpan Duration { get; }
	}

	/// <summary>A procedure of one run; its after text says the coding succeeded when afterCommandAvailable.</summary>
	public class PrimitiveCodingProcedure : CodingProcedure
	{
		public PrimitiveCodingProcedure(Action<DiagLong> build, CodingStandardResult beforeCommand, bool afterCommandAvailable)
			: base(build, beforeCommand, afterCommandAvailable ? new CodingStandardResult(CodingRequestResult.Success.ToString()) : null)
		{
		}
	}
}
