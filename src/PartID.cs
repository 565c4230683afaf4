/*
 * Holds a part's file name, name and availability as settable properties.
 */
namespace CaltaZo;


using Xamarin.Forms;

public partial class PartID
{
	public string fileName { get; set; }
	public string name { get; set; }
	public bool available { get; set; }
}
public partial class PartID
{
	/// <summary>
	/// Leaves both strings null and available false until set.
	/// </summary>
	public PartID()
	{
	}
}
