using System;
using System.Threading.Tasks;
using CaltaZo.DB;
using Newtonsoft.Json;

namespace CaltaZo.Coding
{
    /// <summary>A template that carries a procedure runs it when the user starts it (its write); reading its state reads its address.</summary>
    public partial class CustomizableCodingTemplate
    {
        /// <summary>Whether the procedure reads (and sets) the current state before its steps.</summary>
        [JsonIgnore]
        public virtual bool HasCurrentState { get; set; }

        /// <summary>The procedure's after text says that the coding succeeded.</summary>
        protected bool AfterCommandAvailable => true;

        /// <summary>The setting the procedure reads and the value it writes.</summary>
        protected Coding_SettingDesign SettingDesign;
        protected Coding_SettingDesign SettingDesignValue;

        /// <summary>The value written is the setting's value written out to length hex digits, count digits from start.</summary>
        protected void ValueParseDelegate(string value, int length, int start, int count)
        {
            var digits = (value ?? "").Replace(" ", "").PadRight(length, '0');
            SettingDesignValue = new Coding_SettingDesign(SettingDesign?.ReadRequest, digits.Substring(Math.Min(start, digits.Length), Math.Max(0, Math.Min(count, digits.Length - start))));
        }

        /// <summary>Logs that the procedure went through.</summary>
        protected void ReferenceAction_CodingSuccessed(object sender, EventArgs e) => Diagnostic.CommonServices.HelpFunctions.OutputLogString(Name + ": " + CodingRequestResult.Success);

        public override async void SaveAsFile()
        {
            if (ReferenceAction == null)
            {
                base.SaveAsFile();
                return;
            }
            HasCurrentState = true;
            await RunProcedure();
        }
    }
}
