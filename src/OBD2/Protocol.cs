using System.Collections.Generic;

namespace CaltaZo.OBD2
{
	/// <summary>The protocols the current connection offers: none while the reader is not connected, else OBD2 and the adapter's bus format.</summary>
	public static class Protocol
	{
		public const string OBD2 = "OBD2";

		public static ICollection<string> capabilities
		{
			get
			{
				var reader = Session.OBDReader;
				var list = new List<string>();
				if (reader == null || !(reader.MyStatus == OBDDataReaderStatus.Connected || reader.MyStatus == OBDDataReaderStatus.DataReceiving))
					return list;
				list.Add(OBD2);
				list.Add(reader.CurrentELMFormat.ToString());
				return list;
			}
		}
	}
}
