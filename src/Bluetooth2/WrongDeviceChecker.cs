/*
 * Holds two public name lists: names accepted for adapters, and ELM327 device names to reject.
 */
namespace CaltaZo.Bluetooth2
{
    public static class WrongDeviceChecker
    {
        public static string[] valid_names = new string[] { "OBD", "ELM327", "ANDROID" };

        
        public static string[] BAD_ELM327_NAMES = new string[] { "Android", "SamsungPrinter", "HiLink", "SPP-CA" };

    }
}
