using CaltaZo.ECUModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CaltaZo.DTCv2
{
    /// <summary>Picks the units of a list that answer on the car.</summary>
    internal interface ISupportedUnitsDetector
    {
        Task<List<IECU>> FindAvailableECUs(IEnumerable<IECU> allUnits);
    }

    /// <summary>A page that shows trouble codes of the units.</summary>
    public interface IDTCvXPage
    {
    }
}
