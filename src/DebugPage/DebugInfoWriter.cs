using System;

namespace CaltaZo.DebugPage
{
	/// <summary>Debug log of the adapter traffic and failures, shown on the debug page.</summary>
	public class DebugInfoWriter
	{
		public static DebugInfoWriter Writer { get; } = new DebugInfoWriter();

		/// <summary>The latest lines written, for the exported log.</summary>
		public readonly System.Collections.Generic.List<string> Lines = new System.Collections.Generic.List<string>();

		public void Write(string text)
		{
			lock (Lines)
			{
				Lines.Add(text);
				if (Lines.Count > 1000)
					Lines.RemoveAt(0);
			}
			System.Diagnostics.Debug.WriteLine(text);
		}

		public static void WriteDebug(string title, Exception e)
		{
			Writer.Write(title + ": " + e);
		}
	}
}
