using System;
using System.IO;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace CaltaZo
{
    /// <summary>Counts the screens that track fuel and keeps the item being tracked across starts.</summary>
    public class FuelTrackingService
    {
        public int NumberOfActiveTrackingServices { get; set; }
        public FuelTracker CurrentTrackingItem { get; set; } = FuelTracker.Load(0);

        public void PersistCurrentTrackingItem() => CurrentTrackingItem?.Save();
    }

    /// <summary>One trip counter, saved under its number in the app's data folder.</summary>
    public class FuelTracker
    {
        public int Number { get; set; }
        public DateTime? Stopped { get; set; }

        static string PathOf(int number) => Path.Combine(FileSystem.AppDataDirectory, $"ft{number}.json");

        public static FuelTracker Load(int number)
        {
            var path = PathOf(number);
            var tracker = File.Exists(path) ? JsonConvert.DeserializeObject<FuelTracker>(File.ReadAllText(path)) : null;
            return tracker ?? new FuelTracker { Number = number };
        }

        public void Save() => File.WriteAllText(PathOf(Number), JsonConvert.SerializeObject(this));

        public void OnTrackingServiceStop() => Stopped = DateTime.Now;
    }
}
