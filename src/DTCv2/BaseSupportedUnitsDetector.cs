/*
 * Reports every given unit as available, with no filtering, by copying the input sequence into a
 * new list.
 */
using CaltaZo.ECUModels;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CaltaZo.DTCv2
{
    internal sealed class BaseSupportedUnitsDetector : ISupportedUnitsDetector
    {
        public async Task<List<IECU>> FindAvailableECUs(IEnumerable<IECU> allUnits)
        {
            return allUnits.ToList();
        }
    }
}
