using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CaltaZo.Common;

namespace CaltaZo.Coding
{
    /// <summary>The headlamp types a light configuration codes (first byte of the configuration).</summary>
    public static partial class CodingLampType
    {
        public enum e_Type
        {
            [Description("Halogen")] Halogen,
            [Description("Xenon")] Xenon,
            [Description("LED")] LED
        }

        /// <summary>The descriptions of the lamp types, as the choice list shows them.</summary>
        public static IEnumerable<string> CodingLampTypes() => Enum.GetValues<e_Type>().Select(t => t.GetDescription());
    }

    /// <summary>The vehicle's headlamp data.</summary>
    public static partial class VehicleData
    {
        /// <summary>Headlamp modules of each lamp type.</summary>
        static readonly Dictionary<string, int> HeadLampsByType = new Dictionary<string, int> { ["Halogen"] = 2, ["Xenon"] = 2, ["LED"] = 4 };

        /// <summary>Headlamps of the car, 0 until a lamp type sets them.</summary>
        public static int NumberOfHeadLamps { get; private set; }

        /// <summary>Sets the number of headlamps when the type (its description) is known.</summary>
        public static void SetNumberOfHeadLampsByTypeIfAvailable(string lampType)
        {
            if (lampType != null && HeadLampsByType.TryGetValue(lampType, out var count))
                NumberOfHeadLamps = count;
        }
    }
}
