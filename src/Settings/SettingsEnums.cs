/*
 * Settings enums. Several declare no members, so none of their values has a name.
 */
namespace CaltaZo.Settings
{
	public enum DTCModeV2 { }
	public enum DTCReadingMode { }
	/// <summary>
	/// Ignore is 0, the value of an unset field.
	/// </summary>
	public enum ReadPartialErrorActions { Ignore, ResetConnection, FullReset }
	public enum BoostCalculationMethods { }
	public enum AndroidWiFiConnectionModes { }
	public enum FuelFlowCalculationSchemes { }
	public enum FlowControlOverrides { Off, ForceOnForAll, ForceOnFor7Ex, ForceOffForAll, ForceOffFor7Ex }
}

namespace CaltaZo
{
	public enum FuelConsumptionUnits { LiterPer100Kilometr }
}

namespace CaltaZo.OBD2
{
	public enum FuelTypes { Gasoline, Electricity }
}
