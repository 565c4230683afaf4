using CaltaZo.OBD2;

namespace CaltaZo.ECUModels
{
	/// <summary>A control unit model (see src/ECUModels) that the reader can address.</summary>
	public partial interface IECU
	{
		string Name { get; set; }
		ELMFormat ELMFormat { get; }
	}
}
