/*
 * Declares the unit choices and the writers the welcome page calls. SetProfileAsync puts a profile
 * in use and keeps its name. NonGlobalSettings holds its owning settings and stores each value
 * through the owner's SettingsChanged. The preference key comes from the name of the public setter
 * that called it, and each write is followed by a session save.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using CaltaZo.OBD2;
using CaltaZo.ProfilesV2;

namespace CaltaZo.Settings
{
	public enum UnitType { Metric, Imperial }
	public enum FuelVolumeUnits { MilesPerGallon, MilesPerLiter, LitersPer100Kilometer, KilometersPerLiter, Liters }
	public enum FuelDistanceUnits { MilesPerGallon, MilesPerLiter, LitersPer100Kilometer, Kilometers }

	public partial class SharedSettings
	{
		/// <summary>The chosen profile becomes the one in use; its name is kept for the next start.</summary>
		public Task SetProfileAsync(ProfileV2Model model)
		{
			// A null model clears both the profile in use and the stored name.
			Profiles.Current.SelectedProfileV2 = model?.Profile;
			SelectedProfileV2Name = model?.Profile?.Name;
			return Session.SaveAsync();
		}

		/// <summary>
		/// Created on the first access to NonGlobalStorage and reused afterwards.
		/// </summary>
		NonGlobalSettings nonGlobalStorage;
		/// <summary>The settings only this app uses, written one at a time by the welcome page.</summary>
		public NonGlobalSettings NonGlobalStorage => nonGlobalStorage ??= new NonGlobalSettings(this);

		public partial class NonGlobalSettings
		{
			readonly SharedSettings s;
			public NonGlobalSettings(SharedSettings s) => this.s = s;

			/// <summary>Keeps the value under the setter's name without "Set"/"Async" and saves.</summary>
			Task Set<T>(T value, [CallerMemberName] string name = null)
			{
				// The key is derived from the caller's name. "SetUnitTypeAsync" loses "Set" and
				// becomes "UnitTypeAsync", then "UnitType"; "SetGasolineFuel2" becomes
				// "GasolineFuel2". Replace removes every "Async", not only a trailing one.
				// Renaming a setter changes the key, so values stored under the old key are no
				// longer read.
				s.SettingsChanged(name.Substring(3).Replace("Async", ""), value);
				// The value is already in the field and the preference before this save starts;
				// each setter call starts its own save.
				return Session.SaveAsync();
			}

			public Task SetUnitTypeAsync(UnitType v) => Set(v);
			public Task SetFuelConsumptionUnitsPerVolumeAsync(FuelVolumeUnits v) => Set(v);
			public Task SetFuelConsumptionUnitsPerDistanceAsync(FuelDistanceUnits v) => Set(v);
			/// <summary>
			/// Both values are written synchronously. Only the volume setter's save task is
			/// returned; the distance save runs unawaited.
			/// </summary>
			public Task SetFuelConsumptionUnitsPerDistanceAndVolumeAsync(FuelDistanceUnits d, FuelVolumeUnits v) { _ = SetFuelConsumptionUnitsPerDistanceAsync(d); return SetFuelConsumptionUnitsPerVolumeAsync(v); }
			public Task SetFuelConsumptionUnitsAsync(FuelConsumptionUnits v) => Set(v);
			/// <summary>
			/// Stored under "CommandReceipTimeOnServer", spelled exactly as in the setter's name.
			/// </summary>
			public Task SetCommandReceipTimeOnServer(bool v) => Set(v);
			public Task SetIsSubscribesDataAboutEvents(bool v) => Set(v);
			public Task SetIsSubscribesEnableGeolocation(bool v) => Set(v);
			public Task SetIsSubscribesEnableTime(bool v) => Set(v);
			public Task SetGasolineFuel(bool v) => Set(v);
			public Task SetDieselFuel(bool v) => Set(v);
			public Task SetLPGFuel(bool v) => Set(v);
			public Task SetElectricityFuel(bool v) => Set(v);
			public Task SetDieselFuel2(bool v) => Set(v);
			public Task SetGasolineFuel2(bool v) => Set(v);
			public Task SetFuelType2(FuelTypes v) => Set(v);
			public Task SetFuelEconomy(double v) => Set(v);
			public Task SetFuelEconomy2(double v) => Set(v);
			public Task SetTripDistance(decimal v) => Set(v);
			public Task SetTripFuel(string v) => Set(v);
			public Task SetTripTime(decimal v) => Set(v);
			public Task SetRefuelingMilage(double v) => Set(v);
			public Task SetTripDataIndex(int v) => Set(v);
			public Task SetIsTripDataIsSmoothOn(bool v) => Set(v);
			public Task SetIsTripDataIsBeepOn(bool v) => Set(v);
		}
	}
}
