namespace CaltaZo {
    internal partial class Resources {
        internal static string codingDB_LoadStatusSelected_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_LoadStatusSelected_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_LoadStatusSelected_Name {
            get {
                return ResourceManager.GetString("codingDB_LoadStatusSelected_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_LockMenuInMmi_Name {
            get {
                return ResourceManager.GetString("codingDB_LockMenuInMmi_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_LowBeam_Name {
            get {
                return ResourceManager.GetString("codingDB_LowBeam_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_LowWasherLevelSensorInstalled_Name {
            get {
                return ResourceManager.GetString("codingDB_LowWasherLevelSensorInstalled_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_LowWasherLevelSensorInstalled_ShortName {
            get {
                return ResourceManager.GetString("codingDB_LowWasherLevelSensorInstalled_ShortName", resourceCulture);
            }
        }
        
        internal static string codingDB_Manual_Name {
            get {
                return ResourceManager.GetString("codingDB_Manual_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MaxDistanceUntilNextMileageRelatedInspectionKm_Name {
            get {
                return ResourceManager.GetString("codingDB_MaxDistanceUntilNextMileageRelatedInspectionKm_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MaximumDistanceBetweenServiceKm_Description {
            get {
                return ResourceManager.GetString("codingDB_MaximumDistanceBetweenServiceKm_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_MaximumDistanceBetweenServiceKm_Name {
            get {
                return ResourceManager.GetString("codingDB_MaximumDistanceBetweenServiceKm_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MaximumDistanceToService_Description {
            get {
                return ResourceManager.GetString("codingDB_MaximumDistanceToService_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_MaximumDistanceToService_Name {
            get {
                return ResourceManager.GetString("codingDB_MaximumDistanceToService_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MaximumTimeBetweenServiceDays_Name {
            get {
                return ResourceManager.GetString("codingDB_MaximumTimeBetweenServiceDays_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MaximumValueOfTimeToService {
            get {
                return ResourceManager.GetString("codingDB_MaximumValueOfTimeToService", resourceCulture);
            }
        }
        
        internal static string codingDB_MaxTimeUntilNextTimeDependentInspectionDays_Name {
            get {
                return ResourceManager.GetString("codingDB_MaxTimeUntilNextTimeDependentInspectionDays_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MicrophoneSensivity_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_MicrophoneSensivity_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_MicrophoneSensivity_Name {
            get {
                return ResourceManager.GetString("codingDB_MicrophoneSensivity_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MileageSinceLastServiceKm_Name {
            get {
                return ResourceManager.GetString("codingDB_MileageSinceLastServiceKm_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MinimumDistanceBetweenServiceKm_Description {
            get {
                return ResourceManager.GetString("codingDB_MinimumDistanceBetweenServiceKm_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_MinimumDistanceBetweenServiceKm_Name {
            get {
                return ResourceManager.GetString("codingDB_MinimumDistanceBetweenServiceKm_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MinimumStep10Ms_Name {
            get {
                return ResourceManager.GetString("codingDB_MinimumStep10Ms_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MinimumTimeBetweenServiceDays_Name {
            get {
                return ResourceManager.GetString("codingDB_MinimumTimeBetweenServiceDays_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MirrorFoldingOptionsInMmi_Name {
            get {
                return ResourceManager.GetString("codingDB_MirrorFoldingOptionsInMmi_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MirrorLinkInMotionSpeedThresholdMib2_Description {
            get {
                return ResourceManager.GetString("codingDB_MirrorLinkInMotionSpeedThresholdMib2_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_MirrorLinkInMotionSpeedThresholdMib2_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_MirrorLinkInMotionSpeedThresholdMib2_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_MirrorLinkInMotionSpeedThresholdMib2_Name {
            get {
                return ResourceManager.GetString("codingDB_MirrorLinkInMotionSpeedThresholdMib2_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MirrorLinkInMotionSpeedThresholdMib3Warning {
            get {
                return ResourceManager.GetString("codingDB_MirrorLinkInMotionSpeedThresholdMib3Warning", resourceCulture);
            }
        }
        
        internal static string codingDB_MirrorsHeatersAlwaysActive_Name {
            get {
                return ResourceManager.GetString("codingDB_MirrorsHeatersAlwaysActive_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MirrorSideLightActiveWhenMirrorsAreFolded_Name {
            get {
                return ResourceManager.GetString("codingDB_MirrorSideLightActiveWhenMirrorsAreFolded_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MmiStartupScreenDisplayTimeSeconds_Description {
            get {
                return ResourceManager.GetString("codingDB_MmiStartupScreenDisplayTimeSeconds_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_MmiStartupScreenDisplayTimeSeconds_Name {
            get {
                return ResourceManager.GetString("codingDB_MmiStartupScreenDisplayTimeSeconds_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MmiUsbActivation_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_MmiUsbActivation_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_MmiUsbActivation_Name {
            get {
                return ResourceManager.GetString("codingDB_MmiUsbActivation_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MoveDriverSeatForEasyExit {
            get {
                return ResourceManager.GetString("codingDB_MoveDriverSeatForEasyExit", resourceCulture);
            }
        }
        
        internal static string codingDB_MQB_HeadlightWasher_DelayBetweenFirstAndSecondWash {
            get {
                return ResourceManager.GetString("codingDB_MQB_HeadlightWasher_DelayBetweenFirstAndSecondWash", resourceCulture);
            }
        }
        
        internal static string codingDB_MQB_HeadlightWasher_DisableWasherWithLowLevel {
            get {
                return ResourceManager.GetString("codingDB_MQB_HeadlightWasher_DisableWasherWithLowLevel", resourceCulture);
            }
        }
        
        internal static string codingDB_MQB_HeadlightWasher_SecondWashDuration {
            get {
                return ResourceManager.GetString("codingDB_MQB_HeadlightWasher_SecondWashDuration", resourceCulture);
            }
        }
        
        internal static string codingDB_MultimediaDeveloperModeActivation_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_MultimediaDeveloperModeActivation_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_MultimediaDeveloperModeActivation_Name {
            get {
                return ResourceManager.GetString("codingDB_MultimediaDeveloperModeActivation_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_MuteParkingSupportAlertPksaBeepWhenCarIsParked_Name {
            get {
                return ResourceManager.GetString("codingDB_MuteParkingSupportAlertPksaBeepWhenCarIsParked_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationCompasPositionOnTheDashboard_Name {
            get {
                return ResourceManager.GetString("codingDB_NavigationCompasPositionOnTheDashboard_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationDataRateHz_Description {
            get {
                return ResourceManager.GetString("codingDB_NavigationDataRateHz_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationDataRateHz_Name {
            get {
                return ResourceManager.GetString("codingDB_NavigationDataRateHz_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationDisplayCompassAndNavigationOnTheDashboard_Name {
            get {
                return ResourceManager.GetString("codingDB_NavigationDisplayCompassAndNavigationOnTheDashboard_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationBeidou_Description {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationBeidou_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationBeidou_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationBeidou_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationBeidou_Name {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationBeidou_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationDefaultReceiver_Description {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationDefaultReceiver_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationDefaultReceiver_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationDefaultReceiver_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationDefaultReceiver_Name {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationDefaultReceiver_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationExternalGps1_Description {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationExternalGps1_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationExternalGps1_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationExternalGps1_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationExternalGps1_Name {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationExternalGps1_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationExternalGps2_Description {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationExternalGps2_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationExternalGps2_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationExternalGps2_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationExternalGps2_Name {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationExternalGps2_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationGalileo_Description {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationGalileo_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationGalileo_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationGalileo_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationGalileo_Name {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationGalileo_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationGlonass_Description {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationGlonass_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationGlonass_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationGlonass_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationGlonass_Name {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationGlonass_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationGps_Description {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationGps_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationGps_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationGps_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGnssConfigurationGps_Name {
            get {
                return ResourceManager.GetString("codingDB_NavigationGnssConfigurationGps_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGpsReceiver_Description {
            get {
                return ResourceManager.GetString("codingDB_NavigationGpsReceiver_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationGpsReceiver_Name {
            get {
                return ResourceManager.GetString("codingDB_NavigationGpsReceiver_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationNavigationType_Description {
            get {
                return ResourceManager.GetString("codingDB_NavigationNavigationType_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_NavigationNavigationType_Name {
            get {
                return ResourceManager.GetString("codingDB_NavigationNavigationType_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NissanLeafBatteryPairing_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_NissanLeafBatteryPairing_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_NissanLeafBatteryPairing_Name {
            get {
                return ResourceManager.GetString("codingDB_NissanLeafBatteryPairing_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NonSensitive_Name {
            get {
                return ResourceManager.GetString("codingDB_NonSensitive_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_Normal_Name {
            get {
                return ResourceManager.GetString("codingDB_Normal_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_NotCompatibleWithTiguanIIFL {
            get {
                return ResourceManager.GetString("codingDB_NotCompatibleWithTiguanIIFL", resourceCulture);
            }
        }
        
        internal static string codingDB_OilPumpPerformanceSecondStageActivation_Description {
            get {
                return ResourceManager.GetString("codingDB_OilPumpPerformanceSecondStageActivation_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_OilPumpPerformanceSecondStageActivation_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_OilPumpPerformanceSecondStageActivation_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_OilPumpPerformanceSecondStageActivation_Name {
            get {
                return ResourceManager.GetString("codingDB_OilPumpPerformanceSecondStageActivation_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OilQuality_Good {
            get {
                return ResourceManager.GetString("codingDB_OilQuality_Good", resourceCulture);
            }
        }
        
        internal static string codingDB_OilQuality_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_OilQuality_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_OilQuality_NA {
            get {
                return ResourceManager.GetString("codingDB_OilQuality_NA", resourceCulture);
            }
        }
        
        internal static string codingDB_OilQuality_Name {
            get {
                return ResourceManager.GetString("codingDB_OilQuality_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OilQuality_Poor {
            get {
                return ResourceManager.GetString("codingDB_OilQuality_Poor", resourceCulture);
            }
        }
        
        internal static string codingDB_OpenAirFlowToFootwellWhenAutoButtonPressed_Name {
            get {
                return ResourceManager.GetString("codingDB_OpenAirFlowToFootwellWhenAutoButtonPressed_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OpenAndCloseSunroofByHoldingKeyfobKeys_Name {
            get {
                return ResourceManager.GetString("codingDB_OpenAndCloseSunroofByHoldingKeyfobKeys_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OpenAndCloseWindowsHoldingKeyFobButtons_Name {
            get {
                return ResourceManager.GetString("codingDB_OpenAndCloseWindowsHoldingKeyFobButtons_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OpenCloseRearHatchFromInteriorSwitchAction_Name {
            get {
                return ResourceManager.GetString("codingDB_OpenCloseRearHatchFromInteriorSwitchAction_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OpenRearDoorGlassUsingKeylessSmartKey_Name {
            get {
                return ResourceManager.GetString("codingDB_OpenRearDoorGlassUsingKeylessSmartKey_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OpenRearHatchGlassViaRemote_Name {
            get {
                return ResourceManager.GetString("codingDB_OpenRearHatchGlassViaRemote_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OpenRearHatchUsingRemoteKeyAction_Name {
            get {
                return ResourceManager.GetString("codingDB_OpenRearHatchUsingRemoteKeyAction_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OpenSideMirrorsWhenUnlockingOrIgnitionStarting_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_OpenSideMirrorsWhenUnlockingOrIgnitionStarting_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_OpenSideMirrorsWhenUnlockingOrIgnitionStarting_Name {
            get {
                return ResourceManager.GetString("codingDB_OpenSideMirrorsWhenUnlockingOrIgnitionStarting_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OpenWindowsAndSunroofByTurningAndHoldingKeyInDoorLock_Name {
            get {
                return ResourceManager.GetString("codingDB_OpenWindowsAndSunroofByTurningAndHoldingKeyInDoorLock_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OpenWindowsUsingLongPressOnRemoteKey_Name {
            get {
                return ResourceManager.GetString("codingDB_OpenWindowsUsingLongPressOnRemoteKey_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_0116Mpi66Kw90Ps155Nm {
            get {
                return ResourceManager.GetString("codingDB_opt_0116Mpi66Kw90Ps155Nm", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_0216Mpi81Kw110Ps155NmMt {
            get {
                return ResourceManager.GetString("codingDB_opt_0216Mpi81Kw110Ps155NmMt", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_0316Mpi81Kw110Ps155NmAt {
            get {
                return ResourceManager.GetString("codingDB_opt_0316Mpi81Kw110Ps155NmAt", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_0410Tsi70Kw95Ps160Nm12Tsi66Kw90Ps160Nm {
            get {
                return ResourceManager.GetString("codingDB_opt_0410Tsi70Kw95Ps160Nm12Tsi66Kw90Ps160Nm", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_0512Tsi81Kw110Ps175Nm10Tsi81Kw110Ps200Nm {
            get {
                return ResourceManager.GetString("codingDB_opt_0512Tsi81Kw110Ps175Nm10Tsi81Kw110Ps200Nm", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_05Seconds {
            get {
                return ResourceManager.GetString("codingDB_opt_05Seconds", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_0614Tsi92Kw125Ps200NmDsg {
            get {
                return ResourceManager.GetString("codingDB_opt_0614Tsi92Kw125Ps200NmDsg", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_0714Tdi66Kw90Ps230NmMt {
            get {
                return ResourceManager.GetString("codingDB_opt_0714Tdi66Kw90Ps230NmMt", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_0814Tdi66Kw90Ps230NmDsg {
            get {
                return ResourceManager.GetString("codingDB_opt_0814Tdi66Kw90Ps230NmDsg", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_0916Tdi85Kw115Ps250Nm {
            get {
                return ResourceManager.GetString("codingDB_opt_0916Tdi85Kw115Ps250Nm", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_100 {
            get {
                return ResourceManager.GetString("codingDB_opt_100", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_10Minutes {
            get {
                return ResourceManager.GetString("codingDB_opt_10Minutes", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_120Seconds {
            get {
                return ResourceManager.GetString("codingDB_opt_120Seconds", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_12AmPm {
            get {
                return ResourceManager.GetString("codingDB_opt_12AmPm", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_15Seconds {
            get {
                return ResourceManager.GetString("codingDB_opt_15Seconds", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_1Level {
            get {
                return ResourceManager.GetString("codingDB_opt_1Level", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_1Minute {
            get {
                return ResourceManager.GetString("codingDB_opt_1Minute", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_20 {
            get {
                return ResourceManager.GetString("codingDB_opt_20", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_25Seconds {
            get {
                return ResourceManager.GetString("codingDB_opt_25Seconds", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_30Seconds {
            get {
                return ResourceManager.GetString("codingDB_opt_30Seconds", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_3Flashes {
            get {
                return ResourceManager.GetString("codingDB_opt_3Flashes", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_3Level {
            get {
                return ResourceManager.GetString("codingDB_opt_3Level", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_3RdPartyCamera {
            get {
                return ResourceManager.GetString("codingDB_opt_3RdPartyCamera", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_40 {
            get {
                return ResourceManager.GetString("codingDB_opt_40", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_5Flashes {
            get {
                return ResourceManager.GetString("codingDB_opt_5Flashes", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_5Seconds {
            get {
                return ResourceManager.GetString("codingDB_opt_5Seconds", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_60 {
            get {
                return ResourceManager.GetString("codingDB_opt_60", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_60Seconds {
            get {
                return ResourceManager.GetString("codingDB_opt_60Seconds", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_7Flashes {
            get {
                return ResourceManager.GetString("codingDB_opt_7Flashes", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_7Seconds {
            get {
                return ResourceManager.GetString("codingDB_opt_7Seconds", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_80 {
            get {
                return ResourceManager.GetString("codingDB_opt_80", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_90Seconds {
            get {
                return ResourceManager.GetString("codingDB_opt_90Seconds", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Active {
            get {
                return ResourceManager.GetString("codingDB_opt_Active", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_ActiveFor10Minutes {
            get {
                return ResourceManager.GetString("codingDB_opt_ActiveFor10Minutes", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_AdaptiveHeadlightRangeControl {
            get {
                return ResourceManager.GetString("codingDB_opt_AdaptiveHeadlightRangeControl", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_AfsBcmFernlicht {
            get {
                return ResourceManager.GetString("codingDB_opt_AfsBcmFernlicht", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_AfsFernlichtUeberAfs {
            get {
                return ResourceManager.GetString("codingDB_opt_AfsFernlichtUeberAfs", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_AfsFlaBcmFernlicht {
            get {
                return ResourceManager.GetString("codingDB_opt_AfsFlaBcmFernlicht", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_AfsFlaFernlichtGlwMdf {
            get {
                return ResourceManager.GetString("codingDB_opt_AfsFlaFernlichtGlwMdf", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_AfsFlaFernlichtUeberAfs {
            get {
                return ResourceManager.GetString("codingDB_opt_AfsFlaFernlichtUeberAfs", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_AllDoors {
            get {
                return ResourceManager.GetString("codingDB_opt_AllDoors", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_AllFrontSensors {
            get {
                return ResourceManager.GetString("codingDB_opt_AllFrontSensors", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_AllRearSensors {
            get {
                return ResourceManager.GetString("codingDB_opt_AllRearSensors", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_AnywhereInsideTheCar {
            get {
                return ResourceManager.GetString("codingDB_opt_AnywhereInsideTheCar", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_AsrOnAsrOffEscSport {
            get {
                return ResourceManager.GetString("codingDB_opt_AsrOnAsrOffEscSport", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Automatic {
            get {
                return ResourceManager.GetString("codingDB_opt_Automatic", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Bar {
            get {
                return ResourceManager.GetString("codingDB_opt_Bar", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Basis {
            get {
                return ResourceManager.GetString("codingDB_opt_Basis", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_BasisFla {
            get {
                return ResourceManager.GetString("codingDB_opt_BasisFla", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Beats {
            get {
                return ResourceManager.GetString("codingDB_opt_Beats", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_BinaryDoubleAgm {
            get {
                return ResourceManager.GetString("codingDB_opt_BinaryDoubleAgm", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_C {
            get {
                return ResourceManager.GetString("codingDB_opt_C", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Camera {
            get {
                return ResourceManager.GetString("codingDB_opt_Camera", resourceCulture);
            }
        }
    }
}
