namespace CaltaZo {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        internal static string codingDB_opt_Variant1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Variant1", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Variant2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Variant2", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Variant3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Variant3", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Variant4 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Variant4", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Variant5 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Variant5", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Variant6 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Variant6", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Variant7 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Variant7", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Variant8 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Variant8", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_VeryLongPress {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_VeryLongPress", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Vrs {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Vrs", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_VrsHybrid {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_VrsHybrid", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_WarningOff {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_WarningOff", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_WarningOn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_WarningOn", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Weak {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Weak", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Wet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Wet", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Wide {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Wide", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Winding12Volt {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Winding12Volt", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_Winding6Volt {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_Winding6Volt", resourceCulture);
            }
        }
        
        internal static string codingDB_opt_YyMmDd {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_opt_YyMmDd", resourceCulture);
            }
        }
        
        internal static string codingDB_OpticalFeedbackUse3RdBrakeLight_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_OpticalFeedbackUse3RdBrakeLight_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OpticalFeedbackWhenComfortClosingWindows_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_OpticalFeedbackWhenComfortClosingWindows_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OpticalFeedbackWhenLocking_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_OpticalFeedbackWhenLocking_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_OvertakingFromTheRightPreventionWhenUsingAcc_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_OvertakingFromTheRightPreventionWhenUsingAcc_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_OvertakingFromTheRightPreventionWhenUsingAcc_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_OvertakingFromTheRightPreventionWhenUsingAcc_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PairingStatus {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PairingStatus", resourceCulture);
            }
        }
        
        internal static string codingDB_PairingStatus_NotPaired {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PairingStatus_NotPaired", resourceCulture);
            }
        }
        
        internal static string codingDB_PanicAlarmFunction_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PanicAlarmFunction_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_PanicAlarmFunction_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PanicAlarmFunction_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PanicFunction_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PanicFunction_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_PanicFunction_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PanicFunction_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ParkAssistDeactivationSpeed_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ParkAssistDeactivationSpeed_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ParkingSensorsActiveInNeutralN_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ParkingSensorsActiveInNeutralN_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ParkingSensorsVolume_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ParkingSensorsVolume_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ParkWindshieldWipersAfterIgnitionTurnedOff_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ParkWindshieldWipersAfterIgnitionTurnedOff_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ParkWipersWhenOpeningHood_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ParkWipersWhenOpeningHood_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerDoorComfortClosingAndOpening_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerDoorComfortClosingAndOpening_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerDoorComfortClosingAndOpening_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerDoorComfortClosingAndOpening_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatFanLevel1HighThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatFanLevel1HighThreshold_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatFanLevel1HighThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatFanLevel1HighThreshold_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatFanLevel1LowThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatFanLevel1LowThreshold_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatFanLevel1LowThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatFanLevel1LowThreshold_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatFanLevel2HighThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatFanLevel2HighThreshold_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatFanLevel2HighThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatFanLevel2HighThreshold_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatFanLevel2LowThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatFanLevel2LowThreshold_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatFanLevel2LowThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatFanLevel2LowThreshold_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatFanLevel3HighThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatFanLevel3HighThreshold_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatFanLevel3HighThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatFanLevel3HighThreshold_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatFanLevel3LowThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatFanLevel3LowThreshold_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatFanLevel3LowThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatFanLevel3LowThreshold_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatHeatLevel1HighTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatHeatLevel1HighTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatHeatLevel1HighTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatHeatLevel1HighTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatHeatLevel1LowTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatHeatLevel1LowTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatHeatLevel1LowTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatHeatLevel1LowTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatHeatLevel2HighTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatHeatLevel2HighTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatHeatLevel2HighTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatHeatLevel2HighTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatHeatLevel2LowTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatHeatLevel2LowTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatHeatLevel2LowTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatHeatLevel2LowTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatHeatLevel3HighTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatHeatLevel3HighTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatHeatLevel3HighTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatHeatLevel3HighTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatHeatLevel3LowTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatHeatLevel3LowTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengerSeatHeatLevel3LowTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengerSeatHeatLevel3LowTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengetSeatAdjustmentWithDriversSeatKeysSeatSymmetryStep12_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengetSeatAdjustmentWithDriversSeatKeysSeatSymmetryStep12_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PassengetSeatAdjustmentWithDriversSeatKeysSeatSymmetryStep22_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PassengetSeatAdjustmentWithDriversSeatKeysSeatSymmetryStep22_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PersonalizationActivation_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PersonalizationActivation_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PersonalizationActivation_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PersonalizationActivation_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_PersonalizationActivation_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PersonalizationActivation_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PersonalizationIncludeIndividualProfileSettings {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PersonalizationIncludeIndividualProfileSettings", resourceCulture);
            }
        }
        
        internal static string codingDB_PersonalizationPatchForDriverSeatWithMemoryFunction_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PersonalizationPatchForDriverSeatWithMemoryFunction_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PointerTestStaging_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PointerTestStaging_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PoliteFlashersLaneChangeTurnSignal_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PoliteFlashersLaneChangeTurnSignal_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PowerSteeringSupportPower_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PowerSteeringSupportPower_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PreventAllDoorOpeningWithKessy_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PreventAllDoorOpeningWithKessy_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PreventFrontDoorOpeningWithKessy_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PreventFrontDoorOpeningWithKessy_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_PreventFrontDoorOpeningWithKessy_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PreventFrontDoorOpeningWithKessy_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ProfileFunctionForFoldingMirrors_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ProfileFunctionForFoldingMirrors_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PutRightMirrorDownWhenReversingMirrorsWithMemoryFunction_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PutRightMirrorDownWhenReversingMirrorsWithMemoryFunction_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_PutRightMirrorDownWhenReversingMirrorsWithoutMemoryFunction_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_PutRightMirrorDownWhenReversingMirrorsWithoutMemoryFunction_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RDKSSensorIdLearning_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RDKSSensorIdLearning_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_RDKSSensorIdLearning_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RDKSSensorIdLearning_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RDKSSensorLearning_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RDKSSensorLearning_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_RDKSSensorLearning_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RDKSSensorLearning_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearBlinker_Animate_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearBlinker_Animate_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearBlinker_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearBlinker_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_RearCameraInstalled_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearCameraInstalled_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_RearCameraInstalled_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearCameraInstalled_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearCameraWasherButton_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearCameraWasherButton_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearFogLightsActivateBothRearFogLightOnlySkodaOctaviaA7_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearFogLightsActivateBothRearFogLightOnlySkodaOctaviaA7_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearFogLightsTurnedOnWarningWhenReachingSpeedLimit_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearFogLightsTurnedOnWarningWhenReachingSpeedLimit_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_RearFogLightsTurnedOnWarningWhenReachingSpeedLimit_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearFogLightsTurnedOnWarningWhenReachingSpeedLimit_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearGlassHeaterTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearGlassHeaterTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_RearGlassHeaterTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearGlassHeaterTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearGlassHeaterTimeBeforeTurningOffSeconds_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearGlassHeaterTimeBeforeTurningOffSeconds_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_RearGlassHeaterTimeBeforeTurningOffSeconds_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearGlassHeaterTimeBeforeTurningOffSeconds_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearHatchCloseAssistance_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearHatchCloseAssistance_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearHatchMaxOpenHeight_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearHatchMaxOpenHeight_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearHatchOpenAssistance_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearHatchOpenAssistance_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearParkingSensorRange_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearParkingSensorRange_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearParkingSensorsActiveInNeutralNOrForwardDriveDGearEngaged_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearParkingSensorsActiveInNeutralNOrForwardDriveDGearEngaged_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearSideLightsAudiStyleCompatibilitySkodaKodiaq_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearSideLightsAudiStyleCompatibilitySkodaKodiaq_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_RearSideLightsAudiStyleCompatibilitySkodaKodiaq_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearSideLightsAudiStyleCompatibilitySkodaKodiaq_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearSideLightsBlinkWithTurnLightsVwTiguanIi3DLed_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearSideLightsBlinkWithTurnLightsVwTiguanIi3DLed_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearSideLightsDimmWhileTurnLightsAreActiveAudiStyleForVwTiguanIiWith3DLed_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearSideLightsDimmWhileTurnLightsAreActiveAudiStyleForVwTiguanIiWith3DLed_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearSideLightsTurnOnWhenDaytimeRunningLightsAreActiveScandiavianDrls_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearSideLightsTurnOnWhenDaytimeRunningLightsAreActiveScandiavianDrls_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearSideLightsTurnOnWhenDaytimeRunningLightsAreActiveScandiavianDrlsForVwTiguanIiWith3DLed_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearSideLightsTurnOnWhenDaytimeRunningLightsAreActiveScandiavianDrlsForVwTiguanIiWith3DLed_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearSideLightsTurnOnWhenDaytimeRunningLightsAreActiveScandiavianDrlsForVwTiguanIiWithLed_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearSideLightsTurnOnWhenDaytimeRunningLightsAreActiveScandiavianDrlsForVwTiguanIiWithLed_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearSideLightsWinkWithRearTurnLights_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearSideLightsWinkWithRearTurnLights_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearSideLightsWinkWithTurnLightsForSeatLeon5F_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearSideLightsWinkWithTurnLightsForSeatLeon5F_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearViewCamera_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearViewCamera_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearWiperAutomaticFunction_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearWiperAutomaticFunction_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RearWiperComfortFunction_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RearWiperComfortFunction_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ReduceWasherDelay_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ReduceWasherDelay_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RegionSettingsPart1Mib3Only_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RegionSettingsPart1Mib3Only_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_RegionSettingsPart1Mib3Only_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RegionSettingsPart1Mib3Only_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RegionSettingsPart2Mib3Only_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RegionSettingsPart2Mib3Only_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_RegionSettingsPart2Mib3Only_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RegionSettingsPart2Mib3Only_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ReLockDoorsIfCarWasUnlockedButDoorWasntOpenedWithinPeriodOfTime_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ReLockDoorsIfCarWasUnlockedButDoorWasntOpenedWithinPeriodOfTime_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RememberEcoMode_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RememberEcoMode_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_RememberEcoMode_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RememberEcoMode_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RemoteKeyLowBatteryWarning_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RemoteKeyLowBatteryWarning_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RequiresDriverSeatWithMemoryFunction_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RequiresDriverSeatWithMemoryFunction_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ResetInspectionServiceReminder_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ResetInspectionServiceReminder_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_ResetInspectionServiceReminder_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ResetInspectionServiceReminder_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ResetOilServiceReminder_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ResetOilServiceReminder_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_ResetOilServiceReminder_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ResetOilServiceReminder_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ResetServiceIntervalReminder_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ResetServiceIntervalReminder_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ResetValueForNextMileageDependentInspectionKm_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ResetValueForNextMileageDependentInspectionKm_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ResetValueForNextTimeDependentInspectionDays_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ResetValueForNextTimeDependentInspectionDays_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RestartMutltimediaSystem_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RestartMutltimediaSystem_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_RestartMutltimediaSystem_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RestartMutltimediaSystem_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RetentionOfDriverSSeatHeaterLevel_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RetentionOfDriverSSeatHeaterLevel_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RetentionOfPassengerSSeatHeaterLevel_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RetentionOfPassengerSSeatHeaterLevel_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RLogo_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RLogo_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RoadSignDetectionNavigationPatch_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RoadSignDetectionNavigationPatch_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_RoadSignDetectionNavigationPatch_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RoadSignDetectionNavigationPatch_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_RunningEngineIndicator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_RunningEngineIndicator", resourceCulture);
            }
        }
        
        internal static string codingDB_SaveAirRecirculationStateAfterTurningOffIgnition_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_SaveAirRecirculationStateAfterTurningOffIgnition_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_SaveStateOfHighBeamAssistAfterTurningOffIgnition_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_SaveStateOfHighBeamAssistAfterTurningOffIgnition_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ScalesDayBrightnessCalibrationPoint1BrightnessValue_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ScalesDayBrightnessCalibrationPoint1BrightnessValue_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ScalesDayBrightnessCalibrationPoint1SensorValue_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ScalesDayBrightnessCalibrationPoint1SensorValue_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ScalesDayBrightnessCalibrationPoint2BrightnessValue_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_ScalesDayBrightnessCalibrationPoint2BrightnessValue_Name", resourceCulture);
            }
        }
    }
}
