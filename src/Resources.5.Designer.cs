namespace CaltaZo {
    /// <summary>
    ///   Klasa zasobu wymagającego m.in. wyszukiwania wzmocnionych łańcuchów itd.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą narzędzia StronglyTypedResourceBuilder
    // klasa za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik resx, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    internal partial class Resources {
        internal static string codingDB_ElectricParkingBrakeServiceRoutines_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_ElectricParkingBrakeServiceRoutines_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_ElectronicDifferentialLock_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_ElectronicDifferentialLock_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EmergencyAssist_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_EmergencyAssist_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_EmergencyAssist_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EmergencyBrakingBlinkWithBrakeLights_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EmergencyBrakingBlinkWithBrakeLightsPhase2_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EmergencyBrakingTurnOnHazardLights_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EnableHighBeamAssistantSaveItsStateAfterTurningOffIgnition_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_EnableHighBeamAssistantSaveItsStateAfterTurningOffIgnition_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_EnableHighBeamAssistantSaveItsStateAfterTurningOffIgnition_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EnableKeyOpenCloseFunctionsWhileEngineRunning_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EnableLightForLeftHandTrafficInTheMmi_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EnableMenuItemForAutoLockInTheMmi_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EnableWirelessLockFunctionWhileDoorsOpen_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EngineDragTorqueControl_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EngineDragTorqueControl_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EngineStartIndicator_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EscOffMenu_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_EscOffMenu_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_ExteriorFootlighInMirrorsDuration_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_ExteriorLightControl_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FanSpeedReachesTargetSpeed_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FernlichtAssistentErweiterteFernlichtassistent_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FernlichtAssistentErweiterteFernlichtassistent_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FernlichtAssistentErweiterteFernlichtassistent_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FogLights_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FoldMirrorsWhenCarLocked_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FoldMirrorsWhenRelocking_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FootwellLightInstalled_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FPAEasyCoding_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FPAEasyCoding_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FPAEasyCoding_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FPAEditor_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FPAEditor_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrequencyModulated_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontFogLightsActivateWithHighBeam_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontFogLightsActivateWithHighBeamAndBlinkWithHighBeamBlink_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontFogLightsActivateWithHighBeamBlinkFogLightsWhenHighBeamBlinksSkodaKodiaqKaroqWithLed_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontFogLightsActivateWithHighBeamSkodaKodiaqKaroqWithLed_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontFogLightsBlinkWithHighBeamBlink_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontFogLightsBlinkWithHighBeamBlinkSkodaKodiaqKaroqWithLed_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontFogLightsTurnOnFogWhenReversing_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FrontGlassHeaterTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FrontGlassHeaterTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FrontGlassHeaterTimeBeforeTurningOffSeconds_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FrontGlassHeaterTimeBeforeTurningOffSeconds_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontParkingSensorRange_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontParkingSensorsActiveInReverseR_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontPdsAutomaticActivation_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontPdsBeepDistanceCm_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontSideLightsDisableWhenHeadlightsOrHighBeamActiveSkodaKodiaqWithHalogenHeadlights_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontSideLightsDisableWhenHeadlightsOrHighBeamActiveSkodaKodiaqWithHalogenHeadlights_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontTurnLightsAlwaysActiveAtHalfPowerUsStyle_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontTurnLightsAlwaysActiveAtHalfPowerUsStyle_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontWipersEndPosition_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontWipersEndPosition_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontWipersServicePosition_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontWipersServicePosition_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontWipersStartPosition_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_FrontWipersStartPosition_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FuelConsumptionCorrection_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FuelConsumptionCorrection_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FuelLevelCorrectionL_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FuelTankLevelCalibrationCompleteTankCalibration_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FuelTankLevelCalibrationOffsetSensor1_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FuelTankLevelCalibrationOffsetSensor2_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FuelTankLevelCalibrationOffsetSensor3_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FullyLoadedFrontAxlePressureX10Kpa_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FullyLoadedFrontAxlePressureX10Kpa_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FullyLoadedFrontAxlePressureX10Kpa_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FullyLoadedRearAxlePressureX10Kpa_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FullyLoadedRearAxlePressureX10Kpa_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_FullyLoadedRearAxlePressureX10Kpa_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        internal static string codingDB_HaldexVElectricPumpAdaptation_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HaldexVElectricPumpAdaptation_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HbaBrakeAssistAdaptation_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HeadlightsIndicator_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HeadlightWasherDutyDuration_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HeadlightWasherInterval_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HeadlightWasherInterval_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HeadlightWashers_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HeadlightWashers_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HighBeamAssistStep1_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HighBeamAssistStep1_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HighBeamAssistStep3_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HillHoldControlActivation_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HillHoldControlActivation_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HillHoldControlAdaptation_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HillStartAssistant_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HillStartAssistant_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HillStartAssistantActivationThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HydraulicBrakeAssistant_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_HydraulicBrakeAssistant_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_IcyWeatherWarningLowThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_IcyWeatherWarningUpperThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_Ignition_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_IgnitionTurnedOff_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_IndirectTpmsSystemActivation_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_IndirectTpmsSystemActivation_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_IndirectTpmsSystemActivationPatchForParkingAssistParkPilot_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_IndirectTpmsSystemActivationPatchForParkingAssistParkPilot_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_InteriorFootlight_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_InteriorFootlight_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_InteriorLightControl_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_IntrusionWhenWindowOpened_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_IntursionSensorSensivity_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_KeepAircareOnAfterEngineRestart_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_KessyActiveWithIgnitionTurnedOn_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_KessyActiveWithIgnitionTurnedOn_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_KeyInIgnitionWarningSound_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_KeylessEntryBuzzer_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistActivationCamera3Q03Qd_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistActivationCamera3Q03Qd_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistActivationCamera5Q0_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistActivationCamera5Q0_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistActivationForNewCamera2Q0980653_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistActivationForNewCamera2Q0980653_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistDriverInactivityTimeThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistPatchForSideAssist_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistPatchForSideAssist_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistPowerSteeringSupport_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistSaveState_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistSteeringWheelVibration_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistSteeringWheelVibration_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistSteeringWheelVibrations_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LaneAssistSteeringWheelVibrations_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_Laptimer_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LastSetting {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LeavingWarning {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LicensePlateLightTypeLed5W_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LightSensorInstalled_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LightSensorSensivity_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LightSensorSensivityTurnOnHeadlightsLater_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LightSensorSensivityTurnOnHeadlightsLater_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LightSwitchWithAutoInstalled_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LightSwitchWithFogLightsSwitchInstalled_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LinkAirFlowToACOperation_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
        
        internal static string codingDB_LoadStatusSelected_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
    }
}
