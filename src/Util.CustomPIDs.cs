/*
 * Serializes objects to indented JSON and sends analytics events, joining the details, an optional
 * value or an exception's type and message into one event name.
 */
using System;
using Newtonsoft.Json;

namespace CaltaZo
{
    public static partial class Util
    {
        public static string SerializeObject<T>(T value) => JsonConvert.SerializeObject(value, Formatting.Indented);

        /// <summary>
        /// A null value adds nothing, so ("Scan", "start") sends "Scan start".
        /// </summary>
        public static void Analitycs_TrackEvent(string name, string details, string value = null) =>
            Analytics.TrackEvent(name + " " + details + (value == null ? "" : " " + value));

        public static void Analitycs_TrackError(string name, Exception ex) => Analytics.TrackEvent(name + " " + ex.GetType().Name + ": " + ex.Message);
    }
}
