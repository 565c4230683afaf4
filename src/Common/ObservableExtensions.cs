using System;
using System.ComponentModel;
using System.Linq;

namespace CaltaZo.Common
{
    /// <summary>Enum values by their Description attribute (the text a choice list shows).</summary>
    public static partial class ObservableExtensions
    {
        /// <summary>The value's Description attribute, else its name.</summary>
        public static string GetDescription(this Enum value) =>
            value.GetType().GetField(value.ToString())?.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault()?.Description ?? value.ToString();

        /// <summary>The value whose description is the text; the first value when none is.</summary>
        public static T FindEnumByDescription<T>(string description) where T : struct, Enum =>
            Enum.GetValues<T>().FirstOrDefault(v => v.GetDescription() == description);
    }

    public static partial class Constants
    {
        /// <summary>Scan interval (ms) below which the data is logged to a file.</summary>
        public const float LOG_FILE_SLOW_POLLING_RATE = 1000;
    }
}
