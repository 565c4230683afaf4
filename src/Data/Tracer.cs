using System.Linq;
using CaltaZo.Garage;
using CaltaZo.Settings;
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

        /// <summary>Switches to a car of the garage: the current settings stay with the car left, the chosen car's settings become current.</summary>
        public static bool SelectDevice(long carId)
        {
            var cars = App.MyGarage;
            var car = cars.FirstOrDefault(c => c.Id == carId);
            if (car == null) return false;
            var settings = SharedSettings.Current;
            var left = cars.FirstOrDefault(c => c.Id == settings.CurrentCarId);
            if (left != null) left.SettingsString = settings.JSON(false, true);
            if (car.SettingsString != null) settings.LoadJSON(car.SettingsString);
            settings.CurrentCarId = carId;
            settings.CurrentCarName = car.Name;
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
