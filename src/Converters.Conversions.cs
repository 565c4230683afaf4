/*
 * Implements the Convert and ConvertBack pairs of binding converters declared as partial classes,
 * with Conv holding the shared enum, number and list steps. Each pair maps a bound value to what a
 * view shows and, where it is supported, back again; the one-way converters throw
 * NotSupportedException on ConvertBack. In most pairs a null or wrongly typed value yields a fixed
 * result such as false, 0, null or Default rather than an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ProfilesV2;
using CaltaZo.Settings;
using Syncfusion.SfGauge.XForms;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The conversions of the converters in Converters.cs.</summary>
    static class Conv
    {
        /// <summary>
        /// A non-enum target gets the value unchanged. Otherwise the value goes through ToInt32 and
        /// Enum.ToObject, so picker index 2 becomes the enum value 2, whether or not a member has
        /// that value; null becomes value 0.
        /// </summary>
        public static object EnumBack(object v, Type t) => t.IsEnum ? Enum.ToObject(t, System.Convert.ToInt32(v)) : v;
        /// <summary>
        /// Null becomes 0, and a boxed enum becomes its underlying number through IConvertible.
        /// </summary>
        public static object ToInt(object v) => v == null ? 0 : System.Convert.ToInt32(v);
        /// <summary>
        /// Strings are excluded so that "P0300" is not split into its characters; null gives null.
        /// </summary>
        public static string Join(object v, string sep) => v is IEnumerable e && !(v is string) ? string.Join(sep, e.Cast<object>()) : v?.ToString();
    }

    internal partial class AndroidWiFiConnectionModesToIntConverter
    {
        public object Convert(object v, Type t, object p, CultureInfo c) => Conv.ToInt(v);
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => Conv.EnumBack(v, t);
    }

    public partial class BoolToNegativeConverter
    {
        /// <summary>
        /// Anything that is not true, including null or a non-bool, gives true.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => !(v is bool b && b);
        /// <summary>
        /// The same negation in both directions makes the converter its own inverse.
        /// </summary>
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => !(v is bool b && b);
    }

    public partial class BoolToPickerItemConverter
    {
        /// <summary>
        /// The items are read once, when the type is first used; index 0 is No and index 1 is Yes.
        /// </summary>
        static BoolToPickerItemConverter() => _Items = new List<string> { TranslateExtension.GetValueFromDictionaryAsync("No"), TranslateExtension.GetValueFromDictionaryAsync("Yes") };
        public object Convert(object v, Type t, object p, CultureInfo c) => _Items[v is bool b && b ? 1 : 0];
        /// <summary>
        /// Any text other than the Yes item, null included, gives false.
        /// </summary>
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => _Items.IndexOf(v as string) == 1;
    }

    public partial class BoolToSFGaugeOrientationConverter
    {
        /// <summary>
        /// True maps to horizontal, and anything else, null included, maps to vertical.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => v is bool b && b ? Orientation.Horizontal : Orientation.Vertical;
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => v is Orientation o && o == Orientation.Horizontal;
    }

    internal partial class BTLENameToVisibleBoolConverter
    {
        /// <summary>
        /// A non-string counts as empty, so it gives false.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => !string.IsNullOrEmpty(v as string);
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    public partial class CarretReturnToNewLineConverter
    {
        /// <summary>
        /// Example: "41 0C\r41 0D" becomes two lines; ConvertBack turns each \n back into \r.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => (v as string)?.Replace("\r", "\n");
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => (v as string)?.Replace("\n", "\r");
    }

    public partial class ColorToHexStringConverter
    {
        public object Convert(object v, Type t, object p, CultureInfo c) => v is Color col ? col.ToHex() : null;
        /// <summary>
        /// Empty or non-string input gives Color.Default instead of being parsed.
        /// </summary>
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => v is string s && s.Length > 0 ? Color.FromHex(s) : Color.Default;
    }

    public partial class ConnectionTypeToBTLEVisibleBoolConverter
    {
        /// <summary>
        /// Each connection-type visibility converter is true only for its own type; a value that is
        /// not a ConnectionTypes gives false.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => v is ConnectionTypes ct && ct == ConnectionTypes.BluetoothLE;
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    public partial class ConnectionTypeToBTVisibleBoolConverter
    {
        public object Convert(object v, Type t, object p, CultureInfo c) => v is ConnectionTypes ct && ct == ConnectionTypes.Bluetooth;
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    public partial class ConnectionTypeToIntConverter
    {
        public object Convert(object v, Type t, object p, CultureInfo c) => Conv.ToInt(v);
        /// <summary>
        /// Unlike EnumBack, this returns a ConnectionTypes whatever the target type is.
        /// </summary>
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => (ConnectionTypes)System.Convert.ToInt32(v);
    }

    /// <summary>Bluetooth classic on iOS goes through an MFi accessory.</summary>
    public partial class ConnectionTypeToMFIBluetoothConverter
    {
        /// <summary>
        /// The result is true only when the type is Bluetooth and the app is running on iOS.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => v is ConnectionTypes ct && ct == ConnectionTypes.Bluetooth && Device.RuntimePlatform == Device.iOS;
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    public partial class ConnectionTypeToWiFiVisibleBoolConverter
    {
        public object Convert(object v, Type t, object p, CultureInfo c) => v is ConnectionTypes ct && ct == ConnectionTypes.WiFi;
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    public partial class CustomFuelToTrueConverter
    {
        /// <summary>
        /// Compares the value's text, so the string "Custom" and an enum member named Custom both
        /// match; null gives false.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => v?.ToString() == "Custom";
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    public partial class DashboardItemTypeToIndexConverter
    {
        public object Convert(object v, Type t, object p, CultureInfo c) => Conv.ToInt(v);
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => Conv.EnumBack(v, t);
    }

    public partial class DoubleToPercentConverter
    {
        /// <summary>
        /// Example: 0.25 shows as 25, and ConvertBack turns 25 into 0.25; null becomes 0.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => System.Convert.ToDouble(v) * 100;
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => System.Convert.ToDouble(v) / 100;
    }

    /// <summary>The parameter, if any, is the number format.</summary>
    public partial class DoubleToStringConverter
    {
        /// <summary>
        /// The format comes from the parameter, where null gives the default format; for example,
        /// 12.345 with "F1" shows as 12.3. A value that is not formattable falls back to ToString.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => v is IFormattable f ? f.ToString(p as string, c) : v?.ToString();
        /// <summary>
        /// Text that does not parse under the binding's culture, empty text included, becomes 0
        /// instead of an error.
        /// </summary>
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => double.TryParse(v as string, NumberStyles.Float, c, out var d) ? d : 0d;
    }

    internal partial class DTCCodeToStringConverter
    {
        public object Convert(object v, Type t, object p, CultureInfo c) => v?.ToString();
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    public partial class DTCDescriptionCollectionToStringConverter
    {
        /// <summary>
        /// Puts each description on its own line.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => Conv.Join(v, Environment.NewLine);
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    public partial class DTCReadingModeToIntConverter
    {
        public object Convert(object v, Type t, object p, CultureInfo c) => Conv.ToInt(v);
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => Conv.EnumBack(v, t);
    }

    public partial class DTCStatusCollectionToStringConverter
    {
        /// <summary>
        /// Example: the items A, B and C become "A, B, C".
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => Conv.Join(v, ", ");
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    /// <summary>The items are the reader's init modes.</summary>
    public partial class ECUInitializationPickerConverter
    {
        /// <summary>
        /// The names are listed in declaration order, and Convert indexes them by the enum's
        /// numeric value, so the values must run 0, 1, 2 and so on without gaps.
        /// </summary>
        static ECUInitializationPickerConverter() => _Items = Enum.GetNames(typeof(OBDDataReader.InitModes)).ToList();
        public object Convert(object v, Type t, object p, CultureInfo c) => _Items[(int)Conv.ToInt(v)];
        /// <summary>
        /// A name that is not in the list gives index -1, which becomes the enum value -1.
        /// </summary>
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => Conv.EnumBack(_Items.IndexOf(v as string), t);
    }

    public partial class EmptyStringToFalseConverter
    {
        /// <summary>
        /// Tests the value's text, so a number counts by its ToString and null counts as empty.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => !string.IsNullOrEmpty(v?.ToString());
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    public partial class EmptyStringToNonameConverter
    {
        /// <summary>
        /// Both null and an empty string show the translated Noname text.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => string.IsNullOrEmpty(v as string) ? TranslateExtension.GetValueFromDictionaryAsync("Noname") : v;
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => v;
    }

    public partial class EmptyStringToTrueConverter
    {
        /// <summary>
        /// The inverse of EmptyStringToFalse: null or empty text gives true.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => string.IsNullOrEmpty(v?.ToString());
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    public partial class EnumToIntConverter
    {
        public object Convert(object v, Type t, object p, CultureInfo c) => Conv.ToInt(v);
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => Conv.EnumBack(v, t);
    }

    public partial class ExcludeInfinityFromDoubleConverter
    {
        /// <summary>
        /// Only an infinite or NaN double becomes 0; finite doubles and non-doubles pass through
        /// unchanged.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => v is double d && (double.IsInfinity(d) || double.IsNaN(d)) ? 0d : v;
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => v;
    }

    /// <summary>A number stays on one line; text wraps.</summary>
    public partial class FloatItemToLineBreakModeConverter
    {
        /// <summary>
        /// Only a boxed float or double counts as a number; an int or numeric text wraps.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => v is float || v is double ? LineBreakMode.NoWrap : LineBreakMode.WordWrap;
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    /// <summary>Red from the limit given as parameter on.</summary>
    public partial class FloatValueToColorConverter
    {
        /// <summary>
        /// The limit is parsed with the invariant culture, so "80.5" works in any locale. Example:
        /// with limit "100", a value of 120 gives Red and 99 gives Default; a missing value or
        /// limit gives Default.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => v != null && p != null && System.Convert.ToDouble(v) >= System.Convert.ToDouble(p, CultureInfo.InvariantCulture) ? Color.Red : Color.Default;
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => throw new NotSupportedException();
    }

    public partial class GuidToStringConverter
    {
        public object Convert(object v, Type t, object p, CultureInfo c) => v?.ToString();
        /// <summary>
        /// Text that is not a Guid becomes Guid.Empty.
        /// </summary>
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => Guid.TryParse(v as string, out var g) ? g : Guid.Empty;
    }

    /// <summary>A PID id to the PID of the selected profile or of the custom PIDs, and back.</summary>
    public partial class InjectorPidIdToPIDConverter
    {
        /// <summary>
        /// Looks in the selected profile first, and asks the custom PIDs when there is no profile
        /// or that lookup gives null; a non-int value gives null.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) => v is int id ? Profiles.Current.SelectedProfileV2?.PIDs[id] ?? Profiles.Current.CustomPIDs[id] : null;
        /// <summary>
        /// Anything that is not an IPID, null included, goes back as -1.
        /// </summary>
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => v is IPID pid ? pid.Id : -1;
    }

    public partial class ItemTypeToIndexConverter
    {
        public object Convert(object v, Type t, object p, CultureInfo c) => Conv.ToInt(v);
        public object ConvertBack(object v, Type t, object p, CultureInfo c) => Conv.EnumBack(v, t);
    }

    /// <summary>Passes the value through and prints it, to follow a binding.</summary>
    public partial class DebugConverter
    {
        /// <summary>
        /// Returns the value unchanged, so this converter can sit in any binding without changing
        /// it; each call writes a line to the debug output.
        /// </summary>
        public object Convert(object v, Type t, object p, CultureInfo c) { System.Diagnostics.Debug.WriteLine($"Convert {v} -> {t}"); return v; }
        public object ConvertBack(object v, Type t, object p, CultureInfo c) { System.Diagnostics.Debug.WriteLine($"ConvertBack {v} -> {t}"); return v; }
    }
}
