using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CaltaZo.DB;
using CaltaZo.OBD2;
using Newtonsoft.Json;

namespace CaltaZo.Coding
{
    /// <summary>A coding that carries a procedure (ReferenceAction) runs it on its unit (RequestHeader).</summary>
    public partial class Coding
    {
        [JsonIgnore]
        public CodingSecurityLevel Security { get; set; }
        [JsonIgnore]
        public Coding_ShortInformation Information { get; set; }
        [JsonIgnore]
        public CodingProcedure ReferenceAction { get; set; }

        /// <summary>The device the procedure's requests go through.</summary>
        protected OBDDevice device_OBD2 { get; } = new OBDDevice();

        /// <summary>Adds the procedure's steps; a procedure without steps adds none.</summary>
        protected virtual void buildArguments(DiagLong diag)
        {
        }

        /// <summary>The procedure talks to this coding's own unit.</summary>
        protected void manual_ecu_definition(DiagLong diag)
        {
            diag.Header = RequestHeader;
            diag.Device = device_OBD2;
            device_OBD2.Header = RequestHeader;
        }

        /// <summary>Runs the procedure; StateText shows its texts and each step's result as they come.</summary>
        public async Task<bool> RunProcedure()
        {
            var lines = new List<string>();
            StateText = "";
            return await ReferenceAction.Run(device_OBD2, RequestHeader, line =>
            {
                string text;
                lock (lines)
                {
                    lines.Add(line);
                    text = string.Join(Environment.NewLine, lines);
                }
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => StateText = text);
            });
        }
    }
}
