using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace CaltaZo.Garage
{
    /// <summary>The cars of the garage, read from the phone's preferences; Save writes them back.</summary>
    public partial class MyCarList : ObservableCollection<MyCar>
    {
        const string Key = "garage_cars";

        public MyCarList()
        {
            foreach (var car in JsonConvert.DeserializeObject<MyCar[]>(Preferences.Get(Key, "[]"))) Add(car);
        }

        public void Save() => Preferences.Set(Key, JsonConvert.SerializeObject(this.ToArray()));

        /// <summary>Takes the cars of a garage JSON list (a backup's) in place of these and stores them.</summary>
        public void Restore(string json)
        {
            Clear();
            foreach (var car in JsonConvert.DeserializeObject<MyCar[]>(json)) Add(car);
            Save();
        }

        /// <summary>Adds a new car (giving it the next id) or replaces the stored car with the same id.</summary>
        public void SaveCar(MyCar car)
        {
            var old = this.FirstOrDefault(c => c.Id == car.Id && car.Id != 0);
            if (old != null) this[IndexOf(old)] = car;
            else { car.Id = this.Select(c => c.Id).DefaultIfEmpty().Max() + 1; Add(car); }
            Save();
        }

        public void DeleteCar(MyCar car)
        {
            var old = this.FirstOrDefault(c => c.Id == car.Id);
            if (old != null) Remove(old);
            Save();
        }
    }
}
