using System;

namespace CaltaZo.DebugPage
{
	/// <summary>Debug log of the adapter traffic and failures, shown on the debug page.</summary>
	public class DebugInfoWriter
	{
		public static DebugInfoWriter Writer { get; } = new DebugInfoWriter();

		public void Write(string text)
		{
			System.Diagnostics.Debug.WriteLine(text);
		}

		public static void WriteDebug(string title, Exception e)
		{
			Writer.Write(title + ": " + e);
		}
	}
}
