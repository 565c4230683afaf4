namespace CaltaZo.OBD2.VWTP20
{
	/// <summary>Used with ELM327-type adapters, which have no TP 2.0 framing of their own.</summary>
	public class VWTPManagerShim : IVWTPManager
	{
	}
}
