/*
 * A partial class whose constructor stores an id through a write-only Id property; FriendlyName is
 * get-only.
 */
using Xamarin.Forms;

namespace CaltaZo.OBD2
{
	public partial class ECUHeader
	{
		string _id;

		public string Id
		{
			set
			{
				_id = value;
			}
		}

		public string FriendlyName
		{
			get;
		}

		public ECUHeader(string id)
		{
			Id = id;
		}
	}
}
