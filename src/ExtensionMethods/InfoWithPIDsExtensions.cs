using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.Services;

namespace CaltaZo.ExtensionMethods
{
	public static class InfoWithPIDsExtensions
	{
		/// <summary>The results of the measurement time named by key (InfoWithPIDs.GetInfoTypeKey); false when the test has none.</summary>
		public static bool TryGetSpecificInfo(this IEnumerable<InfoWithPIDs> list, string key, out List<PropInfo> infos)
		{
			infos = list.FirstOrDefault(i => i.InfoType == key)?.Infos;
			return infos != null;
		}
	}
}
