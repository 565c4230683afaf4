using System.Collections.Generic;

namespace CaltaZo.Coding.DB
{
	/// <summary>What the requests of one procedure step gave: one flag per reply or check, in order.</summary>
	public class CodingRequestResult
	{
		public List<bool> Results { get; } = new List<bool>();

		/// <summary>A step went through when its last flag is true (or it has none).</summary>
		public bool Succeeded => Results.Count == 0 || Results[Results.Count - 1];

		public override string ToString() => string.Join(" ", Results);
	}
}
