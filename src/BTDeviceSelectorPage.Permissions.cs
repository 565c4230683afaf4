/*
 * Both device selector pages keep their permission button in step with two permission states:
 * either change handler recomputes visibility, and the button shows while either permission is
 * anything but Granted. The popup extensions wrap Show and Dismiss as completed tasks.
 */
using System.Threading.Tasks;
using Syncfusion.XForms.PopupLayout;
using Xamarin.Essentials;

namespace CaltaZo
{
    public partial class BTDeviceSelectorPage
    {
        /// <summary>The permission button shows while Bluetooth or location is not granted.</summary>
        void OnHasGPSPermissionChanged(PermissionStatus status) => UpdatePermissionButton();
        void OnAndroid12HasBluetoothPermissionChanged(PermissionStatus status) => UpdatePermissionButton();
        /// <summary>
        /// Example: GPS Granted and Bluetooth Denied gives true, so the button stays visible.
        /// </summary>
        void UpdatePermissionButton() => btnLocationPermissions.IsVisible = HasGPSPermission != PermissionStatus.Granted || Android12HasBluetoothPermission != PermissionStatus.Granted;
    }

    public partial class BTLEDeviceSelectorPage
    {
        void OnHasGPSPermissionChanged(PermissionStatus status) => UpdatePermissionButton();
        void OnAndroid12HasBluetoothPermissionChanged(PermissionStatus status) => UpdatePermissionButton();
        void UpdatePermissionButton() => btnLocationPermissions.IsVisible = HasGPSPermission != PermissionStatus.Granted || Android12HasBluetoothPermission != PermissionStatus.Granted;

        bool ShowingPopup => mainPopup.IsOpen;
    }

    public static partial class PopupLayoutExtensions
    {
        /// <summary>
        /// Returns at once rather than when the popup closes, so awaiting it doesn't wait for the
        /// user.
        /// </summary>
        public static Task ShowAsync(this SfPopupLayout popup) { popup.Show(); return Task.CompletedTask; }
        public static Task HideAsync(this SfPopupLayout popup) { popup.Dismiss(); return Task.CompletedTask; }
    }
}
