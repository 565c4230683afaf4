using System;

namespace CaltaZo.OBD2
{
	/// <summary>The adapter in use; OnELMBad is raised when it reports an old or clone ELM327 version.</summary>
	public class OBD2Adapter
	{
		public static OBD2Adapter Instance { get; } = new OBD2Adapter();

		public EventHandler OnELMBad;
	}
}
