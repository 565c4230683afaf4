/*
 * Adds one public flag, codingMode, to the partial GlobalDataStore class; it starts false.
 */
namespace CaltaZo;
using Xamarin.Forms;
using Xamarin.Essentials;

public partial class GlobalDataStore
{
	#region Coding variabler
	public bool codingMode;
	#endregion
}
