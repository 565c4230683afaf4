using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CsvHelper;

namespace CaltaZo
{
    /// <summary>The columns of a custom PID CSV file and how a row becomes a custom PID.</summary>
    public static partial class DevicesCSVsImport
    {
        /// <summary>The column that names the PID; names are unique.</summary>
        public const string id_name = "name";

        /// <summary>Column -> the PID member it fills.</summary>
        public static readonly Dictionary<string, string> inuput_fields_possibilities = new Dictionary<string, string>
        {
            { id_name, nameof(PIDInfo.OriginalName) },
            { "shortname", nameof(PIDInfo.ShortName) },
            { "request", nameof(PIDInfo.RequestString) },
            { "header", nameof(PIDInfo.Header) },
            { "equation", nameof(PIDInfo.FormulaInit) },
            { "units", nameof(PIDInfo.UnitsStringInit) },
            { "min", nameof(PIDInfo.Min) },
            { "max", nameof(PIDInfo.Max) },
        };

        /// <summary>Column -> what it holds, for the template file.</summary>
        public static readonly Dictionary<string, string> notes = new Dictionary<string, string>
        {
            { id_name, "name" },
            { "shortname", "short name" },
            { "request", "mode and PID (hex)" },
            { "header", "ECU header (hex)" },
            { "equation", "A*256+B" },
            { "units", "units" },
            { "min", "min" },
            { "max", "max" },
        };

        public static bool PIDExists(string id) => Prefs.GetCustomPIDs().Any(p => p.OriginalName == id);

        /// <summary>
        /// Fills the PID from the row's columns; a row needs a name, a request and a formula that can be
        /// read. The accepted PID takes the next custom PID id.
        /// </summary>
        public static bool DefaultProcessingFunction(HashSet<string> available_columns, CsvReader csv, ref PIDInfo pid)
        {
            var columns = new HashSet<string>(available_columns.Select(c => c.ToLowerInvariant()));
            string Field(string name) => columns.Contains(name) ? csv.GetField(name)?.Trim() : null;
            double Number(string name) => double.TryParse(Field(name), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;

            pid.OriginalName = Field(id_name);
            pid.ShortName = Field("shortname") ?? pid.OriginalName;
            pid.RequestString = Field("request");
            pid.Header = Field("header");
            pid.FormulaInit = Field("equation");
            pid.UnitsStringInit = Field("units") ?? "";
            pid.Min = Number("min");
            pid.Max = Number("max");
            if (string.IsNullOrEmpty(pid.OriginalName) || string.IsNullOrEmpty(pid.RequestString) || !PIDInfo.IsValidFormula(pid.FormulaInit))
                return false;
            pid.PIDId = ++Settings.SharedSettings.Current.CustomPidLastId;
            return true;
        }
    }
}
