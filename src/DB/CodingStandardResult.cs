namespace CaltaZo.DB
{
	/// <summary>A text a procedure shows the user before or after it runs.</summary>
	public class CodingStandardResult
	{
		public CodingStandardResult(string text) => Text = text;

		public string Text { get; }
		public override string ToString() => Text;
	}
}
