/*
 * Exposes the codingMode field read-only as CodingEnabled.
 */
namespace CaltaZo;

public partial class GlobalDataStore
{
	public bool CodingEnabled => codingMode;
}
