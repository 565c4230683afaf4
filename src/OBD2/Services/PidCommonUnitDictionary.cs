using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.OBD2.Services
{
	/// <summary>The common unit of each standard PID, by its request ("010C").</summary>
	public static class PidCommonUnitDictionary
	{
		public static Dictionary<string, string> Units { get; private set; } = new Dictionary<string, string>();

		/// <summary>Loads the units from the app's standard PID definitions.</summary>
		public static Task LoadDictionaryFromDb()
		{
			Units = PIDWithFloatValueFormula.StandardPIDs().GroupBy(p => p.req.CmdNoSpaces).ToDictionary(g => g.Key, g => g.First().Unit);
			return Task.CompletedTask;
		}
	}
}
