/*
 * Holds the settings of one ECU for trouble-code work as eight strings: its header and receive
 * address, a display name, the command strings for starting, stopping, reading and clearing, and a
 * flow-control value. Every property is write-only and just stores its value in the matching
 * private field, so values can be set from outside but can only be read from within the class.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo.DTC
{
    /// <summary>
    /// No constructor is declared, so every field stays null until its setter is called.
    /// </summary>
    internal class DTCEcu
    {
        string header;
        string receiveAddress;
        string stopCommands;
        string name;
        string readCommands;
        string clearCommands;
        string flowControl;
        string startCommands;

        public string Header
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                header = value;
            }
        }
        public string ReceiveAddress
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                receiveAddress = value;
            }
        }
        public string Name
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                name = value;
            }
        }
        public string StartCommands
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                startCommands = value;
            }
        }
        public string StopCommands
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                stopCommands = value;
            }
        }
        public string FlowControl
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                flowControl = value;
            }
        }
        public string ReadCommands
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                readCommands = value;
            }
        }
        public string ClearCommands
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                clearCommands = value;
            }
        }
    }
}
