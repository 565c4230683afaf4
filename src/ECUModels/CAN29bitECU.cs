/*
 * Models an ECU on 29-bit CAN identifiers as a subclass of the 11-bit model that adds a CAN
 * priority. The three-argument constructor forwards "18", matching defaultCanPriority.
 */
using CaltaZo.OBD2;

namespace CaltaZo.ECUModels
{
    internal partial class CAN29bitECU : CAN11bitECU
    {
        int defaultProtocol = 8;
        string defaultCanPriority = "18";
        public CAN29bitECU(string name, string requestHeader, string responseHeader) : this(name, "18", requestHeader, responseHeader)
        {
            
        }
        /// <summary>
        /// The body is empty, so none of these arguments are stored.
        /// </summary>
        public CAN29bitECU(string name, string canPriority, string requestHeader, string responseHeader)
        {
            
        }

        public override ELMFormat ELMFormat { get; }

        public override int Protocol
        {
            set
            {
            }
        }

        public virtual string CANPriority
        {
            set
            {
            }
        }
    }
}
