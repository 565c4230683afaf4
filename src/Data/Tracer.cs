using System.Linq;
using CaltaZo.Garage;
using Xamarin.Essentials;

namespace CaltaZo.Data
{
    /// <summary>The garage's link to the car: which car of the garage is selected, and the adapter it is read through.</summary>
    public static partial class Tracer
    {
        /// <summary>The adapter in use (the app has one) and whether car settings may be written.</summary>
        public static int CurrentElm = 1;
        public static bool statwriting = true;
        public static bool notify;

        /// <summary>The car the adapter is reading.</summary>
        public static MyCar ConnectedDevice;

        public static long CurrentCarId { get => Preferences.Get("CurrentCarId", 0L); set => Preferences.Set("CurrentCarId", value); }

        /// <summary>Switches to a car of the garage: the current settings stay with the car left, the chosen car's settings become current.</summary>
        public static bool SelectDevice(long carId)
        {
            var cars = App.MyGarage;
            var car = cars.FirstOrDefault(c => c.Id == carId);
            if (car == null) return false;
            var left = cars.FirstOrDefault(c => c.Id == CurrentCarId);
            if (left != null) left.SettingsString = MyCar.Settings.JSON(false, true);
            if (car.SettingsString != null) MyCar.Settings.Apply(car.SettingsString);
            CurrentCarId = carId;
            ConnectedDevice = car;
            cars.Save();
            return true;
        }

        public static void DropConnection() => Session.OBDReader.Disconnect();
        public static void Print(string text) => System.Diagnostics.Debug.WriteLine(text);
        public static string GetAdapterCode() => Session.OBDReader.CurrentStatus.ToString();
        public static string GetHardwareInternalCodeName() => DeviceInfo.Model;
    }
}
