using System;
using System.Globalization;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using Newtonsoft.Json;

namespace CaltaZo
{
    /// <summary>
    /// A custom PID of the user: its name, the request sent to the car (and the unit's header) and a
    /// formula over the reply's data bytes A, B, C, ... that gives its value.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public partial class PIDInfo : OBD2.PIDS.CustomPID
    {
        [JsonProperty] public int PIDId { get => Id; set => Id = value; }
        [JsonProperty] public string OriginalName { get => Name; set => Name = value; }
        [JsonProperty] public string ShortName { get; set; }
        /// <summary>The request as sent, mode and PID ("2211A0").</summary>
        [JsonProperty] public string RequestString { get; set; }
        [JsonProperty] public string Header { get; set; }
        [JsonProperty] public string FormulaInit { get; set; }
        [JsonProperty] public string UnitsStringInit { get => Unit ?? ""; set => Unit = value; }
        [JsonProperty] public double Min { get => MinValue; set => MinValue = value; }
        [JsonProperty] public double Max { get => MaxValue; set => MaxValue = value; }
        [JsonProperty] public bool IsVisible { get; set; } = true;
        [JsonProperty] public int DisplayPriority { get; set; }
        [JsonProperty] public bool CustomPID { get; set; }

        public override string IDPID => RequestString;
        public override string Description => ShortName;

        /// <summary>The request of this PID to the car, repeated while its value is read.</summary>
        public void BuildRequest()
        {
            var cmd = (RequestString ?? "").Replace(" ", "").ToUpperInvariant();
            Mode = cmd.Length >= 2 && int.TryParse(cmd.Substring(0, 2), NumberStyles.HexNumber, null, out var m) ? m : 0;
            req = cmd.Length == 0 ? null : new OBDRequest(cmd) { Repeat = true, ECUHeader = string.IsNullOrWhiteSpace(Header) ? null : Header.Trim().ToUpperInvariant() };
            // a reply without the bytes the formula names gives no value
            Decoder = data => { try { return Evaluate(FormulaInit, data); } catch (FormatException) { return double.NaN; } };
        }

        /// <summary>
        /// The value of a formula over the data bytes: A is the first byte after the echoed request, B the
        /// next, ...; numbers, + - * /, parentheses.
        /// </summary>
        public static double Evaluate(string formula, byte[] data)
        {
            int pos = 0;
            string s = (formula ?? "").Replace(" ", "").ToUpperInvariant();
            if (s.Length == 0) throw new FormatException("empty formula");

            double Sum()
            {
                double v = Product();
                while (pos < s.Length && (s[pos] == '+' || s[pos] == '-'))
                    v = s[pos++] == '+' ? v + Product() : v - Product();
                return v;
            }
            double Product()
            {
                double v = Unary();
                while (pos < s.Length && (s[pos] == '*' || s[pos] == '/'))
                    v = s[pos++] == '*' ? v * Unary() : v / Unary();
                return v;
            }
            double Unary()
            {
                if (pos < s.Length && s[pos] == '-') { pos++; return -Unary(); }
                if (pos < s.Length && s[pos] == '(')
                {
                    pos++;
                    double v = Sum();
                    if (pos >= s.Length || s[pos] != ')') throw new FormatException("')' expected in " + formula);
                    pos++;
                    return v;
                }
                if (pos < s.Length && s[pos] >= 'A' && s[pos] <= 'Z')
                {
                    int i = s[pos++] - 'A';
                    if (data == null || i >= data.Length) throw new FormatException("the reply has no byte " + (char)('A' + i));
                    return data[i];
                }
                int start = pos;
                while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.')) pos++;
                if (start == pos) throw new FormatException("number expected in " + formula);
                return double.Parse(s.Substring(start, pos - start), CultureInfo.InvariantCulture);
            }

            double result = Sum();
            if (pos != s.Length) throw new FormatException("unexpected '" + s[pos] + "' in " + formula);
            return result;
        }

        /// <summary>Whether a formula can be read (every byte it names taken as 0).</summary>
        public static bool IsValidFormula(string formula)
        {
            try { Evaluate(formula, new byte[26]); return true; }
            catch (FormatException) { return false; }
        }
    }
}
