using System.Threading.Tasks;
using CaltaZo.Coding.Ecu.Device;
using CaltaZo.Coding.Files;
using Xamarin.Forms;

namespace CaltaZo.Coding.PagesV1
{
    /// <summary>The unit and A5 coding of the coding a page shows (the coding opened last).</summary>
    public static partial class TopPageExtensions
    {
        /// <summary>The unit of the coding opened, with its firmware header read.</summary>
        public static EcuUnit GetEcu(this Page page) =>
            Task.Run(() => EcuUnit.Read(Session.OBDReader.CurrentCoding?.RequestHeader)).GetAwaiter().GetResult();

        /// <summary>The coding opened as read from its unit, with the unit's saved backups.</summary>
        public static A5Coding GetA5EmptyCoding(this Page page)
        {
            var coding = Session.OBDReader.CurrentCoding;
            return new A5Coding { Backup = (coding as StateCoding)?.State, Service = new A5CodingService { RequestHeader = coding?.RequestHeader } };
        }
    }
}
