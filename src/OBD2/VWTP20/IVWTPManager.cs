namespace CaltaZo.OBD2.VWTP20
{
	/// <summary>VW TP 2.0 transport for adapters that frame it themselves.</summary>
	public interface IVWTPManager
	{
	}
}
