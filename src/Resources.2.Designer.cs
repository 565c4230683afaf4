namespace CaltaZo {
    internal partial class Resources {
        
        internal static string coding_mqb_0104_001A {
            get {
                return ResourceManager.GetString("coding_mqb_0104_001A", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_001B {
            get {
                return ResourceManager.GetString("coding_mqb_0104_001B", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_001C {
            get {
                return ResourceManager.GetString("coding_mqb_0104_001C", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_001D {
            get {
                return ResourceManager.GetString("coding_mqb_0104_001D", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_001E {
            get {
                return ResourceManager.GetString("coding_mqb_0104_001E", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_001F {
            get {
                return ResourceManager.GetString("coding_mqb_0104_001F", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_0020 {
            get {
                return ResourceManager.GetString("coding_mqb_0104_0020", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_0021 {
            get {
                return ResourceManager.GetString("coding_mqb_0104_0021", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_0022 {
            get {
                return ResourceManager.GetString("coding_mqb_0104_0022", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_0023 {
            get {
                return ResourceManager.GetString("coding_mqb_0104_0023", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_0024 {
            get {
                return ResourceManager.GetString("coding_mqb_0104_0024", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_0025 {
            get {
                return ResourceManager.GetString("coding_mqb_0104_0025", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_0026 {
            get {
                return ResourceManager.GetString("coding_mqb_0104_0026", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_0027 {
            get {
                return ResourceManager.GetString("coding_mqb_0104_0027", resourceCulture);
            }
        }
        
        internal static string coding_mqb_0104_0028 {
            get {
                return ResourceManager.GetString("coding_mqb_0104_0028", resourceCulture);
            }
        }
        
        internal static string coding_mqb_engine_automatic_tests_Description {
            get {
                return ResourceManager.GetString("coding_mqb_engine_automatic_tests_Description", resourceCulture);
            }
        }
        
        internal static string coding_mqb_engine_automatic_tests_InnerDescription {
            get {
                return ResourceManager.GetString("coding_mqb_engine_automatic_tests_InnerDescription", resourceCulture);
            }
        }
        
        internal static string coding_mqb_engine_automatic_tests_Title {
            get {
                return ResourceManager.GetString("coding_mqb_engine_automatic_tests_Title", resourceCulture);
            }
        }
        
        internal static string coding_NotSupported {
            get {
                return ResourceManager.GetString("coding_NotSupported", resourceCulture);
            }
        }
        
        internal static string coding_OperationCancelledDueToSecurityReasons {
            get {
                return ResourceManager.GetString("coding_OperationCancelledDueToSecurityReasons", resourceCulture);
            }
        }
        
        internal static string coding_OperationFinished {
            get {
                return ResourceManager.GetString("coding_OperationFinished", resourceCulture);
            }
        }
        
        internal static string coding_OperationInProgress {
            get {
                return ResourceManager.GetString("coding_OperationInProgress", resourceCulture);
            }
        }
        
        internal static string coding_OperationNotStarted {
            get {
                return ResourceManager.GetString("coding_OperationNotStarted", resourceCulture);
            }
        }
        
        internal static string coding_Password {
            get {
                return ResourceManager.GetString("coding_Password", resourceCulture);
            }
        }
        
        internal static string coding_PasswordHint {
            get {
                return ResourceManager.GetString("coding_PasswordHint", resourceCulture);
            }
        }
        
        internal static string coding_PasswordNotRequired {
            get {
                return ResourceManager.GetString("coding_PasswordNotRequired", resourceCulture);
            }
        }
        
        internal static string coding_progress_ApplyingNewData {
            get {
                return ResourceManager.GetString("coding_progress_ApplyingNewData", resourceCulture);
            }
        }
        
        internal static string coding_progress_DataAccepted {
            get {
                return ResourceManager.GetString("coding_progress_DataAccepted", resourceCulture);
            }
        }
        
        internal static string coding_progress_DataRejected {
            get {
                return ResourceManager.GetString("coding_progress_DataRejected", resourceCulture);
            }
        }
        
        internal static string coding_progress_RequestingOriginalData {
            get {
                return ResourceManager.GetString("coding_progress_RequestingOriginalData", resourceCulture);
            }
        }
        
        internal static string coding_progress_SendingPassword {
            get {
                return ResourceManager.GetString("coding_progress_SendingPassword", resourceCulture);
            }
        }
        
        internal static string coding_progress_step {
            get {
                return ResourceManager.GetString("coding_progress_step", resourceCulture);
            }
        }
        
        internal static string coding_progress_SuccessPassword {
            get {
                return ResourceManager.GetString("coding_progress_SuccessPassword", resourceCulture);
            }
        }
        
        internal static string coding_progress_WrongPassword {
            get {
                return ResourceManager.GetString("coding_progress_WrongPassword", resourceCulture);
            }
        }
        
        internal static string coding_ReadyToRestoreText {
            get {
                return ResourceManager.GetString("coding_ReadyToRestoreText", resourceCulture);
            }
        }
        
        internal static string coding_ReadyToRestoreTitle {
            get {
                return ResourceManager.GetString("coding_ReadyToRestoreTitle", resourceCulture);
            }
        }
        
        internal static string coding_Renault_DPFRegen_InnerDescription {
            get {
                return ResourceManager.GetString("coding_Renault_DPFRegen_InnerDescription", resourceCulture);
            }
        }
        
        internal static string coding_Renault_RegenState {
            get {
                return ResourceManager.GetString("coding_Renault_RegenState", resourceCulture);
            }
        }
        
        internal static string coding_Renault_RegenState_aborted {
            get {
                return ResourceManager.GetString("coding_Renault_RegenState_aborted", resourceCulture);
            }
        }
        
        internal static string coding_Renault_RegenState_cooling {
            get {
                return ResourceManager.GetString("coding_Renault_RegenState_cooling", resourceCulture);
            }
        }
        
        internal static string coding_Renault_RegenState_fail {
            get {
                return ResourceManager.GetString("coding_Renault_RegenState_fail", resourceCulture);
            }
        }
        
        internal static string coding_Renault_RegenState_finished_not_started {
            get {
                return ResourceManager.GetString("coding_Renault_RegenState_finished_not_started", resourceCulture);
            }
        }
        
        internal static string coding_Renault_RegenState_heating {
            get {
                return ResourceManager.GetString("coding_Renault_RegenState_heating", resourceCulture);
            }
        }
        
        internal static string coding_Renault_RegenState_regeneration {
            get {
                return ResourceManager.GetString("coding_Renault_RegenState_regeneration", resourceCulture);
            }
        }
        
        internal static string coding_Renault_RegenState_started {
            get {
                return ResourceManager.GetString("coding_Renault_RegenState_started", resourceCulture);
            }
        }
        
        internal static string coding_Renault_RegenState_success {
            get {
                return ResourceManager.GetString("coding_Renault_RegenState_success", resourceCulture);
            }
        }
        
        internal static string coding_Renault_RegenState_unknown {
            get {
                return ResourceManager.GetString("coding_Renault_RegenState_unknown", resourceCulture);
            }
        }
        
        internal static string coding_Renault_RegenState_waiting {
            get {
                return ResourceManager.GetString("coding_Renault_RegenState_waiting", resourceCulture);
            }
        }
        
        internal static string coding_Renault_Warning {
            get {
                return ResourceManager.GetString("coding_Renault_Warning", resourceCulture);
            }
        }
        
        internal static string coding_Restore {
            get {
                return ResourceManager.GetString("coding_Restore", resourceCulture);
            }
        }
        
        internal static string coding_Restored {
            get {
                return ResourceManager.GetString("coding_Restored", resourceCulture);
            }
        }
        
        internal static string coding_RestoreLog {
            get {
                return ResourceManager.GetString("coding_RestoreLog", resourceCulture);
            }
        }
        
        internal static string coding_RestoreToInitialBtn {
            get {
                return ResourceManager.GetString("coding_RestoreToInitialBtn", resourceCulture);
            }
        }
        
        internal static string coding_RestoreToInitialChooseVIN {
            get {
                return ResourceManager.GetString("coding_RestoreToInitialChooseVIN", resourceCulture);
            }
        }
        
        internal static string coding_ShowCodingIfAvailable {
            get {
                return ResourceManager.GetString("coding_ShowCodingIfAvailable", resourceCulture);
            }
        }
        
        internal static string coding_ShowHide {
            get {
                return ResourceManager.GetString("coding_ShowHide", resourceCulture);
            }
        }
        
        internal static string coding_SkipItemsWithTheSameData {
            get {
                return ResourceManager.GetString("coding_SkipItemsWithTheSameData", resourceCulture);
            }
        }
        
        internal static string coding_SoftReset {
            get {
                return ResourceManager.GetString("coding_SoftReset", resourceCulture);
            }
        }
        
        internal static string coding_Start {
            get {
                return ResourceManager.GetString("coding_Start", resourceCulture);
            }
        }
        
        internal static string coding_StartingOperation {
            get {
                return ResourceManager.GetString("coding_StartingOperation", resourceCulture);
            }
        }
        
        internal static string coding_StateUnknown {
            get {
                return ResourceManager.GetString("coding_StateUnknown", resourceCulture);
            }
        }
        
        internal static string coding_StateUnsupported {
            get {
                return ResourceManager.GetString("coding_StateUnsupported", resourceCulture);
            }
        }
        
        internal static string coding_Step {
            get {
                return ResourceManager.GetString("coding_Step", resourceCulture);
            }
        }
        
        internal static string coding_Stop {
            get {
                return ResourceManager.GetString("coding_Stop", resourceCulture);
            }
        }
        
        internal static string coding_Success {
            get {
                return ResourceManager.GetString("coding_Success", resourceCulture);
            }
        }
        
        internal static string coding_TypeNewValue {
            get {
                return ResourceManager.GetString("coding_TypeNewValue", resourceCulture);
            }
        }
        
        internal static string coding_UnknownError {
            get {
                return ResourceManager.GetString("coding_UnknownError", resourceCulture);
            }
        }
        
        internal static string coding_UnknownState {
            get {
                return ResourceManager.GetString("coding_UnknownState", resourceCulture);
            }
        }
        
        internal static string coding_UseHistory {
            get {
                return ResourceManager.GetString("coding_UseHistory", resourceCulture);
            }
        }
        
        internal static string coding_vag_choose_platform {
            get {
                return ResourceManager.GetString("coding_vag_choose_platform", resourceCulture);
            }
        }
        
        internal static string coding_vag_other_platform {
            get {
                return ResourceManager.GetString("coding_vag_other_platform", resourceCulture);
            }
        }
        
        internal static string coding_VagOpenHoodWarning {
            get {
                return ResourceManager.GetString("coding_VagOpenHoodWarning", resourceCulture);
            }
        }
        
        internal static string coding_Variant {
            get {
                return ResourceManager.GetString("coding_Variant", resourceCulture);
            }
        }
        
        internal static string coding_WarningText {
            get {
                return ResourceManager.GetString("coding_WarningText", resourceCulture);
            }
        }
        
        internal static string coding_WarningVAG {
            get {
                return ResourceManager.GetString("coding_WarningVAG", resourceCulture);
            }
        }
        
        internal static string coding_WrongDate {
            get {
                return ResourceManager.GetString("coding_WrongDate", resourceCulture);
            }
        }
        
        internal static string coding_WrongDevice {
            get {
                return ResourceManager.GetString("coding_WrongDevice", resourceCulture);
            }
        }
        
        internal static string coding_WrongInputData {
            get {
                return ResourceManager.GetString("coding_WrongInputData", resourceCulture);
            }
        }
        
        internal static string coding_WrongInputFormatText {
            get {
                return ResourceManager.GetString("coding_WrongInputFormatText", resourceCulture);
            }
        }
        
        internal static string coding_WrongInputFormatTitle {
            get {
                return ResourceManager.GetString("coding_WrongInputFormatTitle", resourceCulture);
            }
        }
        
        internal static string coding_WrongPassword {
            get {
                return ResourceManager.GetString("coding_WrongPassword", resourceCulture);
            }
        }
        
        internal static string codingDB_10Alarms_Name {
            get {
                return ResourceManager.GetString("codingDB_10Alarms_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_1Alarm_Name {
            get {
                return ResourceManager.GetString("codingDB_1Alarm_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_1OpenForBrakePadsReplacement_Name {
            get {
                return ResourceManager.GetString("codingDB_1OpenForBrakePadsReplacement_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_2CloseAfterPadsReplacement_Name {
            get {
                return ResourceManager.GetString("codingDB_2CloseAfterPadsReplacement_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_2SecondsDelay_Name {
            get {
                return ResourceManager.GetString("codingDB_2SecondsDelay_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_3TestParkingBrake_Name {
            get {
                return ResourceManager.GetString("codingDB_3TestParkingBrake_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_4ClearDtcCodes_Name {
            get {
                return ResourceManager.GetString("codingDB_4ClearDtcCodes_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_4WdOperationMode_Description {
            get {
                return ResourceManager.GetString("codingDB_4WdOperationMode_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_4WdOperationMode_Name {
            get {
                return ResourceManager.GetString("codingDB_4WdOperationMode_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_a5_datasetcustomization {
            get {
                return ResourceManager.GetString("codingDB_a5_datasetcustomization", resourceCulture);
            }
        }
        
        internal static string codingDB_a5_laneAssistTimer {
            get {
                return ResourceManager.GetString("codingDB_a5_laneAssistTimer", resourceCulture);
            }
        }
        
        internal static string codingDB_a5_sourceDataset {
            get {
                return ResourceManager.GetString("codingDB_a5_sourceDataset", resourceCulture);
            }
        }
        
        internal static string codingDB_a5_TJA {
            get {
                return ResourceManager.GetString("codingDB_a5_TJA", resourceCulture);
            }
        }
        
        internal static string codingDB_A5TJA_Description {
            get {
                return ResourceManager.GetString("codingDB_A5TJA_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_A5TJA_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_A5TJA_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_A5TJA_Name {
            get {
                return ResourceManager.GetString("codingDB_A5TJA_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ACBlowerSpeedAtStartUp_Name {
            get {
                return ResourceManager.GetString("codingDB_ACBlowerSpeedAtStartUp_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ACC_OperationMode_Description {
            get {
                return ResourceManager.GetString("codingDB_ACC_OperationMode_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_ACC_OperationMode_Name {
            get {
                return ResourceManager.GetString("codingDB_ACC_OperationMode_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ACC_WaitTime_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_ACC_WaitTime_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_ACC_WaitTime_Name {
            get {
                return ResourceManager.GetString("codingDB_ACC_WaitTime_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AcceleratorPedalResponseAlgorythm_Description {
            get {
                return ResourceManager.GetString("codingDB_AcceleratorPedalResponseAlgorythm_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_AcceleratorPedalResponseAlgorythm_Name {
            get {
                return ResourceManager.GetString("codingDB_AcceleratorPedalResponseAlgorythm_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AcceleratorPedalResponseAlgorythmVariant2_Description {
            get {
                return ResourceManager.GetString("codingDB_AcceleratorPedalResponseAlgorythmVariant2_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_AcceleratorPedalResponseAlgorythmVariant2_Name {
            get {
                return ResourceManager.GetString("codingDB_AcceleratorPedalResponseAlgorythmVariant2_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AccessTripComputerInMultimediaWhenIgnitionTurnedOff_Name {
            get {
                return ResourceManager.GetString("codingDB_AccessTripComputerInMultimediaWhenIgnitionTurnedOff_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ACEcoMode_Name {
            get {
                return ResourceManager.GetString("codingDB_ACEcoMode_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AcousticFeedbackActivationOrDeactivationGlobalSetting_Name {
            get {
                return ResourceManager.GetString("codingDB_AcousticFeedbackActivationOrDeactivationGlobalSetting_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AcousticFeedbackDurationWhenUsingSignalHorn_Name {
            get {
                return ResourceManager.GetString("codingDB_AcousticFeedbackDurationWhenUsingSignalHorn_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AcousticFeedbackMenuInMmi_Name {
            get {
                return ResourceManager.GetString("codingDB_AcousticFeedbackMenuInMmi_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AcousticFeedbackUseSignalHorn_Name {
            get {
                return ResourceManager.GetString("codingDB_AcousticFeedbackUseSignalHorn_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AcousticFeedbackWhenLocking_Name {
            get {
                return ResourceManager.GetString("codingDB_AcousticFeedbackWhenLocking_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AcousticFeedbackWhenSecondCloseCommand_Name {
            get {
                return ResourceManager.GetString("codingDB_AcousticFeedbackWhenSecondCloseCommand_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AcousticFeedbackWhenUnlocking_Name {
            get {
                return ResourceManager.GetString("codingDB_AcousticFeedbackWhenUnlocking_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ACPower_Name {
            get {
                return ResourceManager.GetString("codingDB_ACPower_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateEasyOpenPart1_Description {
            get {
                return ResourceManager.GetString("codingDB_ActivateEasyOpenPart1_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateEasyOpenPart1_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_ActivateEasyOpenPart1_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateEasyOpenPart1_Name {
            get {
                return ResourceManager.GetString("codingDB_ActivateEasyOpenPart1_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateEasyOpenPart2_Name {
            get {
                return ResourceManager.GetString("codingDB_ActivateEasyOpenPart2_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateEasyOpenPart3Kodiaq_Name {
            get {
                return ResourceManager.GetString("codingDB_ActivateEasyOpenPart3Kodiaq_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateMirrorsHeatersWhenRearWindowHeaterActivated_Name {
            get {
                return ResourceManager.GetString("codingDB_ActivateMirrorsHeatersWhenRearWindowHeaterActivated_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateParkingBrakeWhenIgnitionTurnedOff_Name {
            get {
                return ResourceManager.GetString("codingDB_ActivateParkingBrakeWhenIgnitionTurnedOff_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateRoadSignRecognitionSystemCameraNavigationSystem_Description {
            get {
                return ResourceManager.GetString("codingDB_ActivateRoadSignRecognitionSystemCameraNavigationSystem_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateRoadSignRecognitionSystemCameraNavigationSystem_Name {
            get {
                return ResourceManager.GetString("codingDB_ActivateRoadSignRecognitionSystemCameraNavigationSystem_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateRoadSignRecognitionSystemForCamera5Q0980653_Description {
            get {
                return ResourceManager.GetString("codingDB_ActivateRoadSignRecognitionSystemForCamera5Q0980653_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateRoadSignRecognitionSystemForCamera5Q0980653_Name {
            get {
                return ResourceManager.GetString("codingDB_ActivateRoadSignRecognitionSystemForCamera5Q0980653_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateRoadSignRecognitionSystemUseOnlyCameraNoNavigationSystemInstalled_Description {
            get {
                return ResourceManager.GetString("codingDB_ActivateRoadSignRecognitionSystemUseOnlyCameraNoNavigationSystemInstalled_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateRoadSignRecognitionSystemUseOnlyCameraNoNavigationSystemInstalled_Name {
            get {
                return ResourceManager.GetString("codingDB_ActivateRoadSignRecognitionSystemUseOnlyCameraNoNavigationSystemInstalled_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateSkodaSkodaSuroundVirtualSubwooferNotCompatibleWithCanton_Description {
            get {
                return ResourceManager.GetString("codingDB_ActivateSkodaSkodaSuroundVirtualSubwooferNotCompatibleWithCanton_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateSkodaSkodaSuroundVirtualSubwooferNotCompatibleWithCanton_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_ActivateSkodaSkodaSuroundVirtualSubwooferNotCompatibleWithCanton_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateSkodaSkodaSuroundVirtualSubwooferNotCompatibleWithCanton_Name {
            get {
                return ResourceManager.GetString("codingDB_ActivateSkodaSkodaSuroundVirtualSubwooferNotCompatibleWithCanton_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActivateTaillightWithDrl_Name {
            get {
                return ResourceManager.GetString("codingDB_ActivateTaillightWithDrl_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActiveCruiseControlModeDependingOnDriveMode_Description {
            get {
                return ResourceManager.GetString("codingDB_ActiveCruiseControlModeDependingOnDriveMode_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_ActiveCruiseControlModeDependingOnDriveMode_Name {
            get {
                return ResourceManager.GetString("codingDB_ActiveCruiseControlModeDependingOnDriveMode_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActiveInfoDisplaySpeedometerStyle_Name {
            get {
                return ResourceManager.GetString("codingDB_ActiveInfoDisplaySpeedometerStyle_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActiveInfoDisplayTubesStyle_Description {
            get {
                return ResourceManager.GetString("codingDB_ActiveInfoDisplayTubesStyle_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_ActiveInfoDisplayTubesStyle_Name {
            get {
                return ResourceManager.GetString("codingDB_ActiveInfoDisplayTubesStyle_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActiveWithLearnedValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ActiveWithLearnedValue_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_ActiveWithoutLearnedValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ActiveWithoutLearnedValue_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AdaptiveLaneAssist_Description {
            get {
                return ResourceManager.GetString("codingDB_AdaptiveLaneAssist_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_AdaptiveLaneAssist_Name {
            get {
                return ResourceManager.GetString("codingDB_AdaptiveLaneAssist_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AdaptiveLaneAssistPatchForMenuItemActivation_Description {
            get {
                return ResourceManager.GetString("codingDB_AdaptiveLaneAssistPatchForMenuItemActivation_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_AdaptiveLaneAssistPatchForMenuItemActivation_Name {
            get {
                return ResourceManager.GetString("codingDB_AdaptiveLaneAssistPatchForMenuItemActivation_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AddBlowerDirectionToFootwellWhenFaceDirectionSelected_Name {
            get {
                return ResourceManager.GetString("codingDB_AddBlowerDirectionToFootwellWhenFaceDirectionSelected_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_Adjustable_Name {
            get {
                return ResourceManager.GetString("codingDB_Adjustable_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AfterDriverDoorLockBySignal_Name {
            get {
                return ResourceManager.GetString("codingDB_AfterDriverDoorLockBySignal_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AfterDriverDoorMechanicalLock_Name {
            get {
                return ResourceManager.GetString("codingDB_AfterDriverDoorMechanicalLock_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AfterLockingWithSmartKeyDisableUnlockingForAPeriodOfTime_Name {
            get {
                return ResourceManager.GetString("codingDB_AfterLockingWithSmartKeyDisableUnlockingForAPeriodOfTime_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AircareSystemActivation_Description {
            get {
                return ResourceManager.GetString("codingDB_AircareSystemActivation_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_AircareSystemActivation_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_AircareSystemActivation_InnerDescription", resourceCulture);
            }
        }
        
        internal static string codingDB_AircareSystemActivation_Name {
            get {
                return ResourceManager.GetString("codingDB_AircareSystemActivation_Name", resourceCulture);
            }
        }
        
        internal static string codingDB_AirQualitySensorSensitivity_Name {
            get {
                return ResourceManager.GetString("codingDB_AirQualitySensorSensitivity_Name", resourceCulture);
            }
        }
    }
}
