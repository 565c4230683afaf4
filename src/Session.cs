using System;
using System.ComponentModel;
using System.Threading.Tasks;
using CaltaZo.OBD2;
using CaltaZo.Services;
using CaltaZo.Settings;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>
    /// The running app's state: settings, the OBD reader and its simulator, the adapter link,
    /// fuel tracking and the selected theme.
    /// </summary>
    public static class Session
    {
        public static SharedSettings Settings => SharedSettings.Current;

        public static OBDDataReader OBDReader => App.OBDReader ??= new OBDDataReader();
        public static OBDReaderSimulator Simulator { get; } = new OBDReaderSimulator();
        public static Dongle Dongle { get; } = new Dongle();
        public static FuelTrackingService FuelTrackingService { get; private set; } = new FuelTrackingService();
        public static FuelTracker Ft1 { get; private set; }
        public static FuelTracker Ft2 { get; private set; }

        static AppTheme _appTheme, _selectedTheme;
        public static AppTheme AppTheme { get => _appTheme; set { _appTheme = value; NotifyPropertyChanged(nameof(AppTheme)); } }
        public static AppTheme SelectedTheme { get => _selectedTheme; set { _selectedTheme = value; NotifyPropertyChanged(nameof(SelectedTheme)); } }

        public static Action<Color> DefaultBackgroundColorListener;
        public static Action<Color> DefaultForegroundColorListener;

        public static bool IsApplicationInForeground;
        public static bool IS_IOS => Device.RuntimePlatform == Device.iOS;
        public static bool IsAndroid => Device.RuntimePlatform == Device.Android;
        public static bool IsAndroid8OrNewer => IsAndroid && Xamarin.Essentials.DeviceInfo.Version.Major >= 8;

        public static event PropertyChangedEventHandler PropertyChanged;
        public static event EventHandler OBDParameterChanged;

        public static void NotifyPropertyChanged(string name) => PropertyChanged?.Invoke(null, new PropertyChangedEventArgs(name));
        public static void NotifyOBDParameterChanged(object sender) => OBDParameterChanged?.Invoke(sender, EventArgs.Empty);

        /// <summary>Forgets the chosen Bluetooth device, so the next connection asks for it again.</summary>
        public static void ResetBluetoothDevice()
        {
            Settings.BluetoothDeviceName = null;
            Settings.Save();
        }

        /// <summary>Starts a new run: the trip trackers are loaded from their saved state and the data recorder starts.</summary>
        public static void Reset()
        {
            Ft1 = FuelTracker.Load(1);
            Ft2 = FuelTracker.Load(2);
            DataRecorder.DataRecorderContainer.Current.Start();
        }

        public static void PersistFt1() => Ft1?.Save();
        public static void PersistFt2() => Ft2?.Save();

        public static Task SaveAsync() => Task.Run(() => Settings.Save());
    }
}
