namespace CaltaZo.OBD2
{
	/// <summary>Where the adapter is in its init sequence.</summary>
	public enum ELMState
	{
		NotInitialized,
		Resetting,
		Initializing,
		SearchingProtocol,
		Ready,
		Failed
	}
}
