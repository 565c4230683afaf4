/*
 * Holds one scan result as three strings (request header, requested PID and response), each set
 * through a write-only property that stores it in a private field.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.PIDScanner
{
    /// <summary>
    /// Class used to hold single scan results
    /// </summary>
    public partial class OBDScanResult
    {
        public string RequestHeader
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set => requestHeader = value;
        }
        public string RequestPID 
        { 
            [MethodImpl(MethodImplOptions.NoInlining)]set => requestPID = value; 
        }
        public string Response 
        { 
            [MethodImpl(MethodImplOptions.NoInlining)] set => response = value;
        }

        string requestHeader;
        string requestPID;
        string response;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OBDScanResult()
        {
        }
    }
}
