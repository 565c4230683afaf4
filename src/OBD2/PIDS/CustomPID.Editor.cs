using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace CaltaZo.OBD2.PIDS
{
    /// <summary>
    /// A custom PID as the custom PID editor defines it: the request sent to the units, how the reply's data
    /// starts, a formula over the data bytes (A, B, ...; {Id} is another custom PID's value) and its unit.
    /// </summary>
    public partial class CustomPID
    {
        /// <summary>Separates the formula's setter/getter parameters in their text.</summary>
        public const char FormulaSplitter = ';';
        /// <summary>Separates the unit from what follows it in a value's text.</summary>
        public const char UnitSplitter = ';';

        /// <summary>Headers of the units the request goes to (2015 = 7DF, every unit).</summary>
        public int[] ECU { get; set; }
        /// <summary>The formula text; a PID without one decodes as its base does (the stored custom PIDs).</summary>
        public new string Formula { get; set; }
        public DataType DataType { get; set; }
        public string[] FormulaSetterGetterParameters { get; set; }
        public int ConnectionTypeOnly { get; set; }
        public Enums.Unit.Type UnitType { get; set; }
        /// <summary>The request as sent (mode and PID, "22F190").</summary>
        public string PIDSentToECU { get; set; }
        public int HeaderSize { get; set; }
        public ResponseFormat ResponseFormat { get; set; }
        public string MinimumValue { get; set; }
        public string MaximumValue { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionXML { get; set; }
        public new string Units { get; set; }
        public string CustomIndex { get; set; }
        public string EMail { get; set; }
        public int CustomReplyHeaderSize { get; set; }
        public int Priority { get; set; }

        /// <summary>What a formula is evaluated with: the units settings and the formula's parameters.</summary>
        public class FormulaState
        {
            public UnitsSettings Settings { get; set; }
            public string[] Parameters { get; set; }
        }

        /// <summary>The units the value is shown in.</summary>
        public class UnitsSettings
        {
        }

        /// <summary>The byte formula the base decodes with (the stored custom PIDs set theirs here).</summary>
        protected Func<byte[], double> Decoder { set => base.Formula = value; }

        /// <summary>
        /// With a formula text: the reply's data after the echoed mode and PID, XORed first when the data type
        /// says so, read through the formula; a formula the data can't fill gives NaN.
        /// </summary>
        public override void Decode(byte[] data, TimeSpan timeStamp, string response_header)
        {
            if (Formula == null)
            {
                base.Decode(data, timeStamp, response_header);
                return;
            }
            int skip = ResponseFormat != null && ResponseFormat.ResponseEnd == (int)ResponseFormat3.MODE_AND_PID ? (PIDSentToECU ?? "").Replace(" ", "").Length / 2 : 0;
            var bytes = (data ?? new byte[0]).Skip(skip).ToArray();
            if (DataType != null && DataType.ApplyXORToPreDataRead)
                bytes = bytes.Select(b => (byte)(b ^ (byte)DataType.PreDataXORValue)).ToArray();
            try { SetValue(PIDInfo.Evaluate(WithReferencedValues(Formula), bytes)); }
            catch (FormatException) { SendNaN(); }
        }

        /// <summary>Puts each "{Id}" of the formula's text as that custom PID's current value.</summary>
        static string WithReferencedValues(string formula) => Regex.Replace(formula, @"\{(\d+)\}", m =>
        {
            var pid = App.CustomPIDs.Values.FirstOrDefault(p => p.Id == int.Parse(m.Groups[1].Value));
            if (pid == null) throw new FormatException("no custom PID " + m.Value);
            return pid.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        });

        /// <summary>The value and its unit as the editor shows a test's result.</summary>
        public override string GetValue(FormulaState state) => GetValue() + " " + Units;
    }

    /// <summary>How the reply's value bytes are read.</summary>
    public partial class DataType
    {
        public DataType(string name) => Name = name;
        public string Name { get; }
        /// <summary>XOR the reply's data with PreDataXORValue before the formula reads it.</summary>
        public bool ApplyXORToPreDataRead { get; set; }
        public DataTypeXORValues PreDataXORValue { get; set; }
        public override string ToString() => Name;
    }

    public enum DataTypeXORValues : byte { None = 0x00, FF = 0xFF }

    /// <summary>Header length of the request (Auto: as the protocol uses).</summary>
    public enum HeaderSize { Auto = 0 }

    /// <summary>How the value bytes are laid out in the reply.</summary>
    public enum ResponseFormat2 : byte { MOST_COMMON = 0 }

    /// <summary>Where the reply's header ends and its data begins (after the echoed mode and PID).</summary>
    public enum ResponseFormat3 : byte { MODE_AND_PID = 0 }

    public partial class ResponseFormat
    {
        public int ResponseValueFormat { get; set; }
        public int ResponseEnd { get; set; }
    }

    /// <summary>The connection a custom PID is read over.</summary>
    public enum ConnectionType { OBDII = 0 }
}
