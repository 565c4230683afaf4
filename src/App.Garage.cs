using System;
using CaltaZo.Garage;

namespace CaltaZo
{
    public partial class App
    {
        /// <summary>Set once a store purchase or restore of the paid version succeeds: the app leaves its free version.</summary>
        public static bool HUD { get => !SingletonSettings.FreeVersion; set => SingletonSettings.FreeVersion = !value; }

        static MyCarList myGarage;
        /// <summary>The cars of the garage, as stored.</summary>
        public static MyCarList MyGarage => myGarage ??= new MyCarList();

        /// <summary>The ECU, brand and model chosen in the settings (empty names until chosen).</summary>
        public static Selection SelectedECU { get; set; } = new Selection();
        public static Selection SelectedManufacturer { get; set; } = new Selection();
        public static Selection SelectedCarModel { get; set; } = new Selection();
        public class Selection { public string Name { get; set; } }

        /// <summary>The main page's content, when the main page shows one.</summary>
        public static Norvirio.NorviRioPageBase NorvirioPage { get; set; }

        /// <summary>Ends the app at once.</summary>
        public static void CloseAppNow() => Environment.Exit(0);
    }
}
