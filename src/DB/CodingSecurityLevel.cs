namespace CaltaZo.DB
{
	/// <summary>The access a coding needs to read and to change its unit.</summary>
	public class CodingSecurityLevel
	{
		public CodingSecurityLevel(int readLevel, int writeLevel)
		{
			ReadLevel = readLevel;
			WriteLevel = writeLevel;
		}

		public int ReadLevel { get; }
		public int WriteLevel { get; }
	}
}
