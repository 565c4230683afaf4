namespace CaltaZo.OBD2.OBDErrors.empty_string_errors
{
	/// <summary>The adapter answered with nothing but the prompt, or not at all.</summary>
	public class EmptyResponseError : OBDError
	{
		public EmptyResponseError() : base("EMPTY")
		{
		}
	}
}
