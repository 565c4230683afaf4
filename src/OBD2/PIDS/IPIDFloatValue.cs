namespace CaltaZo.OBD2.PIDS
{
	/// <summary>A PID whose reading is a number.</summary>
	public partial interface IPIDFloatValue : IPID
	{
		double Value { get; }
		string TextValue { get; }
		bool IsAvailable { get; }
	}

	/// <summary>A PID whose reading is a text.</summary>
	public partial interface IPIDWithStringValue : IPID
	{
		string TextValue { get; }
	}
}
