using System.Collections.Generic;
using System.Linq;

namespace CaltaZo
{
    /// <summary>A unit read from a value's text ("km/h", "0 °C"), with the quantity it measures.</summary>
    public partial class Unit
    {
        static readonly Dictionary<string, Enums.Unit.Type> types = new Dictionary<string, Enums.Unit.Type>(System.StringComparer.OrdinalIgnoreCase)
        {
            { "km/h", Enums.Unit.Type.SPEED }, { "mph", Enums.Unit.Type.SPEED },
            { "°C", Enums.Unit.Type.TEMPERATURE }, { "°F", Enums.Unit.Type.TEMPERATURE },
            { "kPa", Enums.Unit.Type.PRESSURE }, { "Pa", Enums.Unit.Type.PRESSURE }, { "bar", Enums.Unit.Type.PRESSURE }, { "psi", Enums.Unit.Type.PRESSURE },
            { "%", Enums.Unit.Type.PERCENT }, { "rpm", Enums.Unit.Type.RPM },
            { "V", Enums.Unit.Type.VOLTAGE }, { "mV", Enums.Unit.Type.VOLTAGE },
            { "A", Enums.Unit.Type.CURRENT }, { "mA", Enums.Unit.Type.CURRENT },
            { "km", Enums.Unit.Type.DISTANCE }, { "mi", Enums.Unit.Type.DISTANCE }, { "m", Enums.Unit.Type.DISTANCE },
            { "s", Enums.Unit.Type.TIME }, { "min", Enums.Unit.Type.TIME }, { "h", Enums.Unit.Type.TIME },
            { "g/s", Enums.Unit.Type.MASS_FLOW }, { "°", Enums.Unit.Type.ANGLE },
        };

        public string Symbol { get; private set; }
        public Enums.Unit.Type Type { get; private set; }

        /// <summary>The unit of a text, a number in front of it left out; an unknown or missing unit is NONE.</summary>
        public static Unit ConvertToUnit(string text)
        {
            var symbol = new string((text ?? "").SkipWhile(c => char.IsDigit(c) || c == '-' || c == '+' || c == '.' || c == ',' || char.IsWhiteSpace(c)).ToArray()).Trim();
            return new Unit { Symbol = symbol, Type = types.TryGetValue(symbol, out var t) ? t : Enums.Unit.Type.NONE };
        }
    }
}
