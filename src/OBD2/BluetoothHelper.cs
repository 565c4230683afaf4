/*
 * Exposes a static flag that starts false and a turn-off method whose body does nothing.
 */
namespace CaltaZo.OBD2
{
    static class BluetoothHelper
    {
        public static bool BluetoothWasTurnedOnByTheApp = false;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void TurnOffBluetoothIfNeedTo()
        {
        }
    }
}
