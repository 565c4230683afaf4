/*
 * Value converters for XAML bindings, grouped under a Gauge region. Each one implements
 * IValueConverter, the Xamarin.Forms interface whose Convert and ConvertBack methods a binding
 * calls to translate values between source and target. Every class exposes a public parameterless
 * constructor, which XAML needs in order to declare it as a resource. Two of them, the picker
 * converters, also expose a shared static item list.
 */
using Syncfusion.SfGauge.XForms;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Essentials;
using CaltaZo.OBD2;
using CaltaZo.Pages.Dashboard;
using CaltaZo.Services;

namespace CaltaZo
{
    #region Gauge

    internal partial class AndroidWiFiConnectionModesToIntConverter : IValueConverter
    {
        /// <summary>
        /// A public constructor on an internal class: XAML in the same assembly can still create
        /// it, but code outside the assembly cannot reach the type.
        /// </summary>
        public AndroidWiFiConnectionModesToIntConverter()
        {
        }
    }

    public partial class BoolToNegativeConverter : IValueConverter
    {

        public BoolToNegativeConverter()
        {
        }
    }

    public partial class BoolToPickerItemConverter : IValueConverter
    {
        /// <summary>
        /// Static, so one list is shared by every instance of this converter. It reads as null
        /// until something assigns it.
        /// </summary>
        private static List<string> _Items;
        /// <summary>
        /// Static accessor for code that needs the items without a converter instance.
        /// </summary>
        public static List<string> Items
        {
            get
            {
                return _Items;
            }
        }

        /// <summary>
        /// Instance property that returns the same static list, because XAML bindings reach
        /// instance properties on a resource. Changing the static field changes what every instance
        /// reports here.
        /// </summary>
        public List<string> ItemsS
        {
            get
            {
                return _Items;
            }
        }

        public BoolToPickerItemConverter()
        {
        }
    }

    public partial class BoolToSFGaugeOrientationConverter : IValueConverter
    {
        public BoolToSFGaugeOrientationConverter()
        {
        }
    }

    internal partial class BTLENameToVisibleBoolConverter : IValueConverter
    {
        /// <summary>
        /// Also internal, so this converter can be used only from within this assembly.
        /// </summary>
        public BTLENameToVisibleBoolConverter()
        {
        }
    }

    public partial class CarretReturnToNewLineConverter : IValueConverter
    {
        public CarretReturnToNewLineConverter()
        {
        }
    }

    public partial class ColorToHexStringConverter : IValueConverter
    {
        public ColorToHexStringConverter()
        {
        }
    }

    public partial class ConnectionTypeToBTLEVisibleBoolConverter : IValueConverter
    {
        public ConnectionTypeToBTLEVisibleBoolConverter()
        {
        }
    }

    public partial class ConnectionTypeToBTVisibleBoolConverter : IValueConverter
    {
        public ConnectionTypeToBTVisibleBoolConverter()
        {
        }
    }

    public partial class ConnectionTypeToIntConverter : IValueConverter
    {
        public ConnectionTypeToIntConverter()
        {
        }
    }

    public partial class ConnectionTypeToMFIBluetoothConverter : IValueConverter
    {
        public ConnectionTypeToMFIBluetoothConverter()
        {
        }
    }

    public partial class ConnectionTypeToWiFiVisibleBoolConverter : IValueConverter
    {
        public ConnectionTypeToWiFiVisibleBoolConverter()
        {
        }
    }

    public partial class CustomFuelToTrueConverter : IValueConverter
    {

        public CustomFuelToTrueConverter()
        {
        }
    }

    public partial class DashboardItemTypeToIndexConverter : IValueConverter
    {
        public DashboardItemTypeToIndexConverter()
        {
        }
    }

    public partial class DoubleToPercentConverter : IValueConverter
    {
        public DoubleToPercentConverter()
        {
        }
    }

    public partial class DoubleToStringConverter : IValueConverter
    {
        public DoubleToStringConverter()
        {
        }
    }

    internal partial class DTCCodeToStringConverter : IValueConverter
    {
        /// <summary>
        /// Internal like the Bluetooth LE name converter, so it is limited to this assembly.
        /// </summary>
        public DTCCodeToStringConverter()
        {
        }
    }

    public partial class DTCDescriptionCollectionToStringConverter : IValueConverter
    {
        public DTCDescriptionCollectionToStringConverter()
        {
        }
    }

    public partial class DTCReadingModeToIntConverter : IValueConverter
    {
        public DTCReadingModeToIntConverter()
        {
        }
    }

    public partial class DTCStatusCollectionToStringConverter : IValueConverter
    {
        public DTCStatusCollectionToStringConverter()
        {
        }
    }

    public partial class ECUInitializationPickerConverter : IValueConverter
    {
        /// <summary>
        /// Follows the same shared-list pattern as the picker converter above: one static list for
        /// all instances, null until it is assigned.
        /// </summary>
        private static List<string> _Items;
        public static List<string> Items
        {
            get
            {
                return _Items;
            }
        }

        /// <summary>
        /// Mirrors Items as an instance property, so XAML can bind to the list through a converter
        /// resource.
        /// </summary>
        public List<string> ItemsS
        {
            get
            {
                return _Items;
            }
        }

        public ECUInitializationPickerConverter()
        {
        }
    }

    public partial class EmptyStringToFalseConverter : IValueConverter
    {
        public EmptyStringToFalseConverter()
        {
        }
    }

    public partial class EmptyStringToNonameConverter : IValueConverter
    {
        public EmptyStringToNonameConverter()
        {
        }
    }

    public partial class EmptyStringToTrueConverter : IValueConverter
    {
        public EmptyStringToTrueConverter()
        {
        }
    }

    public partial class EnumToIntConverter : IValueConverter
    {
        public EnumToIntConverter()
        {
        }
    }

    public partial class ExcludeInfinityFromDoubleConverter : IValueConverter
    {
        public ExcludeInfinityFromDoubleConverter()
        {
        }
    }

    public partial class FloatItemToLineBreakModeConverter : IValueConverter
    {
        public FloatItemToLineBreakModeConverter()
        {
        }
    }

    public partial class FloatValueToColorConverter : IValueConverter
    {
        public FloatValueToColorConverter()
        {
        }
    }

    public partial class GuidToStringConverter : IValueConverter
    {
        public GuidToStringConverter()
        {
        }
    }

    public partial class InjectorPidIdToPIDConverter : IValueConverter
    {
        public InjectorPidIdToPIDConverter()
        {
        }
    }

    public partial class ItemTypeToIndexConverter : IValueConverter
    {
        public ItemTypeToIndexConverter()
        {
        }
    }
    #endregion
}
