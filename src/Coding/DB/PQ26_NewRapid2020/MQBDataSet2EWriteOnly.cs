/*
 * Extends MQBCustomizableMode22Coding with an address string and a delegate that turns raw bytes
 * plus this instance into a string; both are written only through protected virtual setters, which
 * subclasses may override.
 */
using System;
using CaltaZo.OBD2;
using CaltaZo.Custom;
using MoreLinq;
using CaltaZo.Models;
using CaltaZo.Coding.DB.MQB;

namespace CaltaZo.Coding.DB.PQ26_NewRapid2020
{
    class MQBDataSet2EWriteOnly : MQBCustomizableMode22Coding
    {
        string getCurrentStateAddress;

        /// <summary>
        /// Receives the byte array and this instance itself, so the delegate can read the object's
        /// state while producing its string.
        /// </summary>
        System.Func<byte[], MQBDataSet2EWriteOnly, string> getCurrentStateDelegate;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MQBDataSet2EWriteOnly(string address, CodingGroup group, string name, string description, string innerDescription, string password, string preReadCommands, string preWriteCommands, string postWriteCommands, string unit, string path, string identsAddress, System.Func<byte[], MQBDataSet2EWriteOnly, string> getCurrentStateDelegate)
        {
        }

        protected virtual string GetCurrentStateAddress
        {
            // NoInlining stops the JIT from folding this setter into its callers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.getCurrentStateAddress = value;
            }
        }

        protected virtual System.Func<byte[], MQBDataSet2EWriteOnly, string> GetCurrentStateDelegate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.getCurrentStateDelegate = value;
            }
        }

        /// <summary>
        /// Protected, so only this class and its subclasses can call it with an option.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void LoadOptionValue(MQBAdaptationOption opt)
        {
        }
    }
}
