/*
 * Passes the unit's name, request header and response header unchanged to the base constructor.
 */
namespace CaltaZo.ECUModels
{
    internal partial class VolvoSPA29bitECU
    {
        public VolvoSPA29bitECU(string name, string requestHeader, string responseHeader) : base(name, requestHeader, responseHeader)
        {
        }
    }
}
