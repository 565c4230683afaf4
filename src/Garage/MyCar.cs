using MoreLinq.Extensions;
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;

namespace CaltaZo.Garage
{
  public partial class MyCar : INotifyPropertyChanged
  {
    long _Id;
    public long Id {
      get => _Id;
      set {
        // Notifies only on a real change; assigning the current value raises no PropertyChanged.
        if (_Id != value) {
          _Id = value;
          OnPropertyChanged("Id");
        }
      }
    }

    string _Name;
    public string Name {
      get => _Name;
      set {
        if (_Name != value) {
          _Name = value;
          OnPropertyChanged("Name");
        }
      }
    }

    int _Year;
    public int Year {
      get => _Year;
      set {
        if (_Year != value) {
          _Year = value;
          OnPropertyChanged("Year");
        }
      }
    }

    string _SettingsString;
    public string SettingsString {
      get => _SettingsString;
      set {
        if (_SettingsString != value) {
          _SettingsString = value;
          OnPropertyChanged("SettingsString");
        }
      }
    }

    void OnPropertyChanged(string name)
    {
      // PropertyChanged is null when nothing has subscribed.
      if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    public event PropertyChangedEventHandler PropertyChanged;


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoadFromCurrentSettings()
    {
      foreach (var car in App.MyGarage)
      {
        // The make and model must also match only when the car has AutoBrandSelect set; otherwise
        // the ECU name alone is enough.
        if (car.ECUName == App.SelectedECU.Name && (!car.AutoBrandSelect || (car.Make == App.SelectedManufacturer.Name && car.Model == App.SelectedCarModel.Name)))
        {
          // The current app settings are stored, not anything read from the matching car.
          this.SettingsString = Settings.JSON(false, true);
          return;
        }
      }
      // If no garage car matches, SettingsString stays unchanged.
      throw new Exception("Cant save garage because you havent chosen correct ECU parameters in settings.");
    }

  }
}
