#pragma warning disable 1591

namespace CaltaZo {
    internal partial class Resources {
		internal static string codingDB_opt_CameraNavi {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_CameraNavi", resourceCulture);
		}
		internal static string codingDB_opt_Canton {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Canton", resourceCulture);
		}
		internal static string codingDB_opt_Charge {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Charge", resourceCulture);
		}
		internal static string codingDB_opt_ChargeOnly {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_ChargeOnly", resourceCulture);
		}
		internal static string codingDB_opt_Comfort {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Comfort", resourceCulture);
		}
		internal static string codingDB_opt_Darker {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Darker", resourceCulture);
		}
		internal static string codingDB_opt_Darkest {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Darkest", resourceCulture);
		}
		internal static string codingDB_opt_DdMmYy {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_DdMmYy", resourceCulture);
		}
		internal static string codingDB_opt_De {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_De", resourceCulture);
		}
		internal static string codingDB_opt_Default {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Default", resourceCulture);
		}
		internal static string codingDB_opt_DefaultCanton {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_DefaultCanton", resourceCulture);
		}
		internal static string codingDB_opt_DependingOnCurrentDriveMode {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_DependingOnCurrentDriveMode", resourceCulture);
		}
		internal static string codingDB_opt_DirectControlledOverThresholdValue {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_DirectControlledOverThresholdValue", resourceCulture);
		}
		internal static string codingDB_opt_DoubleClick {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_DoubleClick", resourceCulture);
		}
		internal static string codingDB_opt_DoubleClickViaUnlockButton {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_DoubleClickViaUnlockButton", resourceCulture);
		}
		internal static string codingDB_opt_DoublePress {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_DoublePress", resourceCulture);
		}
		internal static string codingDB_opt_DriverDoor {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_DriverDoor", resourceCulture);
		}
		internal static string codingDB_opt_Dynamic {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Dynamic", resourceCulture);
		}
		internal static string codingDB_opt_DynamicLightAssist {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_DynamicLightAssist", resourceCulture);
		}
		internal static string codingDB_opt_Dynaudio {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Dynaudio", resourceCulture);
		}
		internal static string codingDB_opt_Early {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Early", resourceCulture);
		}
		internal static string codingDB_opt_Efb {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Efb", resourceCulture);
		}
		internal static string codingDB_opt_ElectornicHorizon {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_ElectornicHorizon", resourceCulture);
		}
		internal static string codingDB_opt_Es {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Es", resourceCulture);
		}
		internal static string codingDB_opt_EscOffAsrOff {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_EscOffAsrOff", resourceCulture);
		}
		internal static string codingDB_opt_EscOffEscSport {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_EscOffEscSport", resourceCulture);
		}
		internal static string codingDB_opt_EscOn {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_EscOn", resourceCulture);
		}
		internal static string codingDB_opt_EscOnAsrOff {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_EscOnAsrOff", resourceCulture);
		}
		internal static string codingDB_opt_EscOnAsrOffEscOff {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_EscOnAsrOffEscOff", resourceCulture);
		}
		internal static string codingDB_opt_EscOnAsrOffEscSport {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_EscOnAsrOffEscSport", resourceCulture);
		}
		internal static string codingDB_opt_EscOnAsrOffEscSportEscOff {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_EscOnAsrOffEscSportEscOff", resourceCulture);
		}
		internal static string codingDB_opt_EscOnEscOff {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_EscOnEscOff", resourceCulture);
		}
		internal static string codingDB_opt_EscOnEscSportEscOff {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_EscOnEscSportEscOff", resourceCulture);
		}
		internal static string codingDB_opt_ExternalBap {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_ExternalBap", resourceCulture);
		}
		internal static string codingDB_opt_ExternalBapWithPresets {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_ExternalBapWithPresets", resourceCulture);
		}
		internal static string codingDB_opt_ExternalBooster {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_ExternalBooster", resourceCulture);
		}
		internal static string codingDB_opt_ExternalGpsOutputOnCan {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_ExternalGpsOutputOnCan", resourceCulture);
		}
		internal static string codingDB_opt_ExternalGpsReceiverViaBus {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_ExternalGpsReceiverViaBus", resourceCulture);
		}
		internal static string codingDB_opt_ExternalMost {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_ExternalMost", resourceCulture);
		}
		internal static string codingDB_opt_F {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_F", resourceCulture);
		}
		internal static string codingDB_opt_Fast {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Fast", resourceCulture);
		}
		internal static string codingDB_opt_Fender {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Fender", resourceCulture);
		}
		internal static string codingDB_opt_FleeceAgm {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_FleeceAgm", resourceCulture);
		}
		internal static string codingDB_opt_FoldWhenLockedUnfoldWhenIgnitionTurnedOn {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_FoldWhenLockedUnfoldWhenIgnitionTurnedOn", resourceCulture);
		}
		internal static string codingDB_opt_FoldWhenLockedUnfoldWhenUnlocked {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_FoldWhenLockedUnfoldWhenUnlocked", resourceCulture);
		}
		internal static string codingDB_opt_FontSeats {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_FontSeats", resourceCulture);
		}
		internal static string codingDB_opt_Fr {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Fr", resourceCulture);
		}
		internal static string codingDB_opt_FreshSensitive {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_FreshSensitive", resourceCulture);
		}
		internal static string codingDB_opt_FrontCornerSensors {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_FrontCornerSensors", resourceCulture);
		}
		internal static string codingDB_opt_FullPower {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_FullPower", resourceCulture);
		}
		internal static string codingDB_opt_FullUsb {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_FullUsb", resourceCulture);
		}
		internal static string codingDB_opt_FullyLoaded {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_FullyLoaded", resourceCulture);
		}
		internal static string codingDB_opt_GallonsUk {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_GallonsUk", resourceCulture);
		}
		internal static string codingDB_opt_GallonsUs {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_GallonsUs", resourceCulture);
		}
		internal static string codingDB_opt_Gel {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Gel", resourceCulture);
		}
		internal static string codingDB_opt_Greenline {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Greenline", resourceCulture);
		}
		internal static string codingDB_opt_GreenlineGtd {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_GreenlineGtd", resourceCulture);
		}
		internal static string codingDB_opt_Hard {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Hard", resourceCulture);
		}
		internal static string codingDB_opt_HarmanKardon {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_HarmanKardon", resourceCulture);
		}
		internal static string codingDB_opt_High {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_High", resourceCulture);
		}
		internal static string codingDB_opt_HighBeamAssist {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_HighBeamAssist", resourceCulture);
		}
		internal static string codingDB_opt_Higher {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Higher", resourceCulture);
		}
		internal static string codingDB_opt_HighPower {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_HighPower", resourceCulture);
		}
		internal static string codingDB_opt_IncrementalControlledOverTime {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_IncrementalControlledOverTime", resourceCulture);
		}
		internal static string codingDB_opt_Internal {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Internal", resourceCulture);
		}
		internal static string codingDB_opt_InternalGpsOutputOnCan {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_InternalGpsOutputOnCan", resourceCulture);
		}
		internal static string codingDB_opt_InternalGpsReceiver {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_InternalGpsReceiver", resourceCulture);
		}
		internal static string codingDB_opt_InternalIndividual {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_InternalIndividual", resourceCulture);
		}
		internal static string codingDB_opt_It {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_It", resourceCulture);
		}
		internal static string codingDB_opt_KeepActiveDependingOnParkingTime {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_KeepActiveDependingOnParkingTime", resourceCulture);
		}
		internal static string codingDB_opt_Kilometers {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Kilometers", resourceCulture);
		}
		internal static string codingDB_opt_KmH {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_KmH", resourceCulture);
		}
		internal static string codingDB_opt_KmL {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_KmL", resourceCulture);
		}
		internal static string codingDB_opt_Kpa {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Kpa", resourceCulture);
		}
		internal static string codingDB_opt_L100Km {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_L100Km", resourceCulture);
		}
		internal static string codingDB_opt_Late {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Late", resourceCulture);
		}
		internal static string codingDB_opt_LaurinKlement {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_LaurinKlement", resourceCulture);
		}
		internal static string codingDB_opt_LeftSide {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_LeftSide", resourceCulture);
		}
		internal static string codingDB_opt_Level1 {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Level1", resourceCulture);
		}
		internal static string codingDB_opt_Lighter {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Lighter", resourceCulture);
		}
		internal static string codingDB_opt_Lightest {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Lightest", resourceCulture);
		}
		internal static string codingDB_opt_LiIon {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_LiIon", resourceCulture);
		}
		internal static string codingDB_opt_Liter {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Liter", resourceCulture);
		}
		internal static string codingDB_opt_LKGti {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_LKGti", resourceCulture);
		}
		internal static string codingDB_opt_LockWhenShifting {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_LockWhenShifting", resourceCulture);
		}
		internal static string codingDB_opt_LockWhenSpeedReaches {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_LockWhenSpeedReaches", resourceCulture);
		}
		internal static string codingDB_opt_Long {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Long", resourceCulture);
		}
		internal static string codingDB_opt_LongPress {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_LongPress", resourceCulture);
		}
		internal static string codingDB_opt_LongPressUnlockButton {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_LongPressUnlockButton", resourceCulture);
		}
		internal static string codingDB_opt_Low {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Low", resourceCulture);
		}
		internal static string codingDB_opt_Lower {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Lower", resourceCulture);
		}
		internal static string codingDB_opt_LowNoise {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_LowNoise", resourceCulture);
		}
		internal static string codingDB_opt_MatrixBeam {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_MatrixBeam", resourceCulture);
		}
		internal static string codingDB_opt_Maximum {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Maximum", resourceCulture);
		}
		internal static string codingDB_opt_Medium {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Medium", resourceCulture);
		}
		internal static string codingDB_opt_Miles {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Miles", resourceCulture);
		}
		internal static string codingDB_opt_Minimum {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Minimum", resourceCulture);
		}
		internal static string codingDB_opt_MmDdYy {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_MmDdYy", resourceCulture);
		}
		internal static string codingDB_opt_MontecarloSwing23 {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_MontecarloSwing23", resourceCulture);
		}
		internal static string codingDB_opt_MpgUk {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_MpgUk", resourceCulture);
		}
		internal static string codingDB_opt_MpgUs {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_MpgUs", resourceCulture);
		}
		internal static string codingDB_opt_Mph {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Mph", resourceCulture);
		}
		internal static string codingDB_opt_Narrow {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Narrow", resourceCulture);
		}
		internal static string codingDB_opt_Ncap {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Ncap", resourceCulture);
		}
		internal static string codingDB_opt_Ncap2 {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Ncap2", resourceCulture);
		}
		internal static string codingDB_opt_Ncap2Enchaced {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Ncap2Enchaced", resourceCulture);
		}
		internal static string codingDB_opt_NoAllocation {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_NoAllocation", resourceCulture);
		}
		internal static string codingDB_opt_NoBrandSound {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_NoBrandSound", resourceCulture);
		}
		internal static string codingDB_opt_NoLightAssist {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_NoLightAssist", resourceCulture);
		}
		internal static string codingDB_opt_Normal {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Normal", resourceCulture);
		}
		internal static string codingDB_opt_NorthAmerica {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_NorthAmerica", resourceCulture);
		}
		internal static string codingDB_opt_NotActive {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_NotActive", resourceCulture);
		}
		internal static string codingDB_opt_NotAvailable {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_NotAvailable", resourceCulture);
		}
		internal static string codingDB_opt_Off {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Off", resourceCulture);
		}
		internal static string codingDB_opt_Ops {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Ops", resourceCulture);
		}
		internal static string codingDB_opt_Ops360 {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Ops360", resourceCulture);
		}
		internal static string codingDB_opt_OriginalCamera {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_OriginalCamera", resourceCulture);
		}
		internal static string codingDB_opt_Psi {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Psi", resourceCulture);
		}
		internal static string codingDB_opt_R {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_R", resourceCulture);
		}
		internal static string codingDB_opt_Radio {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Radio", resourceCulture);
		}
		internal static string codingDB_opt_RearCornerSensors {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_RearCornerSensors", resourceCulture);
		}
		internal static string codingDB_opt_RearHatchOnly {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_RearHatchOnly", resourceCulture);
		}
		internal static string codingDB_opt_ResDisabled {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_ResDisabled", resourceCulture);
		}
		internal static string codingDB_opt_ResEnabled {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_ResEnabled", resourceCulture);
		}
		internal static string codingDB_opt_Reset {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Reset", resourceCulture);
		}
		internal static string codingDB_opt_RightSide {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_RightSide", resourceCulture);
		}
		internal static string codingDB_opt_RLine2519 {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_RLine2519", resourceCulture);
		}
		internal static string codingDB_opt_RLineLogo {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_RLineLogo", resourceCulture);
		}
		internal static string codingDB_opt_RLogo {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_RLogo", resourceCulture);
		}
		internal static string codingDB_opt_RLogo2519 {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_RLogo2519", resourceCulture);
		}
		internal static string codingDB_opt_Ru {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Ru", resourceCulture);
		}
		internal static string codingDB_opt_Scout {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Scout", resourceCulture);
		}
		internal static string codingDB_opt_SelectionViaMenu {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_SelectionViaMenu", resourceCulture);
		}
		internal static string codingDB_opt_SingleClick {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_SingleClick", resourceCulture);
		}
		internal static string codingDB_opt_SinglePress {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_SinglePress", resourceCulture);
		}
		internal static string codingDB_opt_Slow {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Slow", resourceCulture);
		}
		internal static string codingDB_opt_Sport {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Sport", resourceCulture);
		}
		internal static string codingDB_opt_SportlineSwing3 {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_SportlineSwing3", resourceCulture);
		}
		internal static string codingDB_opt_Standard {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Standard", resourceCulture);
		}
		internal static string codingDB_opt_Start {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Start", resourceCulture);
		}
		internal static string codingDB_opt_Strong {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Strong", resourceCulture);
		}
		internal static string codingDB_opt_TimeDependent {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_TimeDependent", resourceCulture);
		}
		internal static string codingDB_opt_Type1 {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Type1", resourceCulture);
		}
		internal static string codingDB_opt_Type2 {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Type2", resourceCulture);
		}
		internal static string codingDB_opt_Type3 {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Type3", resourceCulture);
		}
		internal static string codingDB_opt_Ua {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Ua", resourceCulture);
		}
		internal static string codingDB_opt_Uk {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Uk", resourceCulture);
		}
		internal static string codingDB_opt_Ultracap {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Ultracap", resourceCulture);
		}
		internal static string codingDB_opt_UnlockAllDoors {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_UnlockAllDoors", resourceCulture);
		}
		internal static string codingDB_opt_UnlockDriverDoorOn1StButtonPressUnlockAllDoorsOnSecondPress {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_UnlockDriverDoorOn1StButtonPressUnlockAllDoorsOnSecondPress", resourceCulture);
		}
		internal static string codingDB_opt_UnlockWhenDriverDoorOpened {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_UnlockWhenDriverDoorOpened", resourceCulture);
		}
		internal static string codingDB_opt_UnlockWhenShiftedToP {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_UnlockWhenShiftedToP", resourceCulture);
		}
		internal static string codingDB_opt_Us {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Us", resourceCulture);
		}
		internal static string codingDB_opt_Usb {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_Usb", resourceCulture);
		}
		internal static string codingDB_opt_UsbCharge {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_UsbCharge", resourceCulture);
		}
		internal static string codingDB_opt_UsbFull {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_UsbFull", resourceCulture);
		}
		internal static string codingDB_opt_UsbFullIpod {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_UsbFullIpod", resourceCulture);
		}
		internal static string codingDB_opt_UsbIphone {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_UsbIphone", resourceCulture);
		}
		internal static string codingDB_opt_UsbIpod {
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get => ResourceManager.GetString("codingDB_opt_UsbIpod", resourceCulture);
		}
    }
}
#pragma warning restore 1591
