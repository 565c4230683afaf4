namespace CaltaZo {
    /// <summary>
    ///   Класс ресурса со строгой типизацией, предназначенный, в частности, для поиска
    ///   локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    internal partial class Resources {
        internal static string rus_EULA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("rus_EULA", resourceCulture);
            }
        }
        
        internal static string rus_PurchaseRequestText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("rus_PurchaseRequestText", resourceCulture);
            }
        }
        
        internal static string rus_PurchaseRequestTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("rus_PurchaseRequestTitle", resourceCulture);
            }
        }
        
        internal static string rus_RestoreKeyText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("rus_RestoreKeyText", resourceCulture);
            }
        }
        
        internal static string rus_RestoreKeyTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("rus_RestoreKeyTitle", resourceCulture);
            }
        }
        
        internal static string rus_signaturekey {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("rus_signaturekey", resourceCulture);
            }
        }
        
        internal static string rus_WrongEmailFormatText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("rus_WrongEmailFormatText", resourceCulture);
            }
        }
        
        internal static string rustore_InvoiceCreated_Cancel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("rustore_InvoiceCreated_Cancel", resourceCulture);
            }
        }
        
        internal static string rustore_InvoiceCreated_Continue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("rustore_InvoiceCreated_Continue", resourceCulture);
            }
        }
        
        internal static string rustore_InvoiceCreated_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("rustore_InvoiceCreated_Text", resourceCulture);
            }
        }
        
        internal static string rustore_InvoiceCreated_Title {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("rustore_InvoiceCreated_Title", resourceCulture);
            }
        }
        
        internal static string rustore_signaturekey {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("rustore_signaturekey", resourceCulture);
            }
        }
        
        internal static string set_RecordedFiles {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("set_RecordedFiles", resourceCulture);
            }
        }
        
        internal static string sett_FuelHybridCar {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("sett_FuelHybridCar", resourceCulture);
            }
        }
        
        internal static string Settings_Adapter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Adapter", resourceCulture);
            }
        }
        
        internal static string settings_AdapterRecomendations {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_AdapterRecomendations", resourceCulture);
            }
        }
        
        internal static string settings_AddNissanConsult3Pids {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_AddNissanConsult3Pids", resourceCulture);
            }
        }
        
        internal static string Settings_AdjustFontSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_AdjustFontSize", resourceCulture);
            }
        }
        
        internal static string settings_AllowBackgroudUpdates {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_AllowBackgroudUpdates", resourceCulture);
            }
        }
        
        internal static string settings_AlreadyPro {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_AlreadyPro", resourceCulture);
            }
        }
        
        internal static string settings_AndroidAutoRefreshInterval {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_AndroidAutoRefreshInterval", resourceCulture);
            }
        }
        
        internal static string settings_Appearance {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_Appearance", resourceCulture);
            }
        }
        
        internal static string settings_AppleCarPlayRefreshInterval {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_AppleCarPlayRefreshInterval", resourceCulture);
            }
        }
        
        internal static string settings_ATCommandStateOptimization {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_ATCommandStateOptimization", resourceCulture);
            }
        }
        
        internal static string settings_ATCRAOptimization {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_ATCRAOptimization", resourceCulture);
            }
        }
        
        internal static string settings_AutomaticConnection {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_AutomaticConnection", resourceCulture);
            }
        }
        
        internal static string settings_AutomaticReoptimization {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_AutomaticReoptimization", resourceCulture);
            }
        }
        
        internal static string Settings_AutoSpeedCalibration {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_AutoSpeedCalibration", resourceCulture);
            }
        }
        
        internal static string Settings_AutoSpeedCalibration_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_AutoSpeedCalibration_Text", resourceCulture);
            }
        }
        
        internal static string Settings_AutoSpeedCalibration_Title {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_AutoSpeedCalibration_Title", resourceCulture);
            }
        }
        
        internal static string settings_BTLEShowDevicesWithoutName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_BTLEShowDevicesWithoutName", resourceCulture);
            }
        }
        
        internal static string Settings_CancelAutoSpeedCalibration {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_CancelAutoSpeedCalibration", resourceCulture);
            }
        }
        
        internal static string Settings_CANRequestSegmentationSTNLevel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_CANRequestSegmentationSTNLevel", resourceCulture);
            }
        }
        
        internal static string Settings_CANResponseSegmentationSTNLevel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_CANResponseSegmentationSTNLevel", resourceCulture);
            }
        }
        
        internal static string Settings_ChartStyle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_ChartStyle", resourceCulture);
            }
        }
        
        internal static string Settings_ChartStyle_Area {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_ChartStyle_Area", resourceCulture);
            }
        }
        
        internal static string Settings_ChartStyle_FastLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_ChartStyle_FastLine", resourceCulture);
            }
        }
        
        internal static string Settings_ChartStyle_Spline {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_ChartStyle_Spline", resourceCulture);
            }
        }
        
        internal static string Settings_ChartStyle_SplineArea {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_ChartStyle_SplineArea", resourceCulture);
            }
        }
        
        internal static string settings_CheckBluetoothState {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_CheckBluetoothState", resourceCulture);
            }
        }
        
        internal static string settings_ChooseAction {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_ChooseAction", resourceCulture);
            }
        }
        
        internal static string settings_Common {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_Common", resourceCulture);
            }
        }
        
        internal static string settings_CompatibilityPatches {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_CompatibilityPatches", resourceCulture);
            }
        }
        
        internal static string settings_Connection_BackgroundWork {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_Connection_BackgroundWork", resourceCulture);
            }
        }
        
        internal static string settings_Connection_Mode01Prefix {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_Connection_Mode01Prefix", resourceCulture);
            }
        }
        
        internal static string settings_ConnectionProfile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("settings_ConnectionProfile", resourceCulture);
            }
        }
        
        internal static string Settings_Control_AFR_RawValue_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_AFR_RawValue_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_AFR_Stoichiometric_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_AFR_Stoichiometric_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ATST_0_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ATST_0_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ATST_16_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ATST_16_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ATST_32_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ATST_32_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ATST_48_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ATST_48_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ATST_64_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ATST_64_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ATST_8_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ATST_8_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ATST_96_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ATST_96_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ATST_OFF_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ATST_OFF_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_btnCancelCalibration_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_btnCancelCalibration_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_btnClearLog_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_btnClearLog_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_btnDashReset_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_btnDashReset_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_btnEditCustomPIDs_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_btnEditCustomPIDs_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_btnFinishCalibration_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_btnFinishCalibration_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_btnResetCalibration_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_btnResetCalibration_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_btnSelectProfile_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_btnSelectProfile_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_btnStartCalibration_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_btnStartCalibration_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ConnectOnLaunch_Header {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ConnectOnLaunch_Header", resourceCulture);
            }
        }
        
        internal static string Settings_Control_DataRecording_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_DataRecording_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_DetectZeroConsumptionSwitch_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_DetectZeroConsumptionSwitch_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_Diesel_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_Diesel_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_FuelFlowItem_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_FuelFlowItem_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_FuelScheme_AbsLOAD_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_FuelScheme_AbsLOAD_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_FuelScheme_Auto_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_FuelScheme_Auto_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_FuelScheme_FuelFlowPID_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_FuelScheme_FuelFlowPID_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_FuelScheme_Injector_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_FuelScheme_Injector_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_FuelScheme_MAF_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_FuelScheme_MAF_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_FuelScheme_MAP_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_FuelScheme_MAP_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_Gasoline_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_Gasoline_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_InitSequenceCustom_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_InitSequenceCustom_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_InitSequenceDefault_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_InitSequenceDefault_Content", resourceCulture);
            }
        }
        
        internal static string Settings_Control_MUT2Mode_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_MUT2Mode_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_PerformSensorsScanByTesting_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_PerformSensorsScanByTesting_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ShouldCheckProfilePIDs_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ShouldCheckProfilePIDs_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ShowBadELMWarning_Header {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ShowBadELMWarning_Header", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbAbsLoadOptions_Annotation_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbAbsLoadOptions_Annotation_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbAbsLoadOptions_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbAbsLoadOptions_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbAdaptiveTimings_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbAdaptiveTimings_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbATST_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbATST_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbBufferedLog {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbBufferedLog", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbCalibrationBeforeStart_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbCalibrationBeforeStart_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbCalibrationFinishFuel_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbCalibrationFinishFuel_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbCANOptimization_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbCANOptimization_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbCANOptimizeMaxInRequest_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbCANOptimizeMaxInRequest_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbChartsMode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbChartsMode", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbChartsMode_Ask {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbChartsMode_Ask", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbChartVisibleTime_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbChartVisibleTime_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbChooseProfile_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbChooseProfile_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbChooseZeroConsumptionPID_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbChooseZeroConsumptionPID_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbConnection_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbConnection_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbConnectionType_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbConnectionType_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbCurrentCalibration_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbCurrentCalibration_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbCustomHeader_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbCustomHeader_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbCustomInitString_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbCustomInitString_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbCustomPingPID_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbCustomPingPID_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbDelay_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbDelay_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbDisplayAFR_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbDisplayAFR_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbDTCReadMode_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbDTCReadMode_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbECUProtocol_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbECUProtocol_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbEngineDisplacement_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbEngineDisplacement_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbFuelCalibration_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbFuelCalibration_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbFuelFlowItem_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbFuelFlowItem_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbFuelRateCalculationScheme_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbFuelRateCalculationScheme_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbFuelRateOptions_Annotation_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbFuelRateOptions_Annotation_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbFuelRateOptions_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbFuelRateOptions_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbFuelTankCapacity_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbFuelTankCapacity_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbGalons_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbGalons_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbInitSequence_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbInitSequence_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbInjectorOptions_Annotation_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbInjectorOptions_Annotation_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbInjectorOptions_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbInjectorOptions_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbInjectorPerformance_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbInjectorPerformance_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbInjectorPID_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbInjectorPID_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbIOTimeout_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbIOTimeout_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbKm_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbKm_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbLanguage_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbLanguage_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tblCustomPIDOptions_Annotation_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tblCustomPIDOptions_Annotation_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tblCustomPIDOptions_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tblCustomPIDOptions_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbLiters_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbLiters_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbMAFOptions_Annotation_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbMAFOptions_Annotation_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbMAFOptions_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbMAFOptions_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbMAPOptions_Annotation_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbMAPOptions_Annotation_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbMAPOptions_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbMAPOptions_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbMiles_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbMiles_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbNissanConsult2Warning_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbNissanConsult2Warning_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbNumberOfCylinders_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbNumberOfCylinders_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbOdoInput_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbOdoInput_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbPingECUWhenIdle_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbPingECUWhenIdle_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbReadyToFinishCalibration_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbReadyToFinishCalibration_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbRecordData_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbRecordData_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbRecorderedTracks_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbRecorderedTracks_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbResetDashboardToDefault_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbResetDashboardToDefault_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbRPMFix_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbRPMFix_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbShowPing_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbShowPing_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbSpeedDistanceTemperatureVolume_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbSpeedDistanceTemperatureVolume_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbTesterPresentPID_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbTesterPresentPID_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbVehicleFuel_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbVehicleFuel_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbWiFiPort_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbWiFiPort_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_tbWiFiServer_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_tbWiFiServer_Text", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ToggleAccelerationUnits_Header {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ToggleAccelerationUnits_Header", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ToggleFlowUnits_Header {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ToggleFlowUnits_Header", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ToggleFlowUnits_OffContent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ToggleFlowUnits_OffContent", resourceCulture);
            }
        }
        
        internal static string Settings_Control_ToggleFlowUnits_OnContent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_ToggleFlowUnits_OnContent", resourceCulture);
            }
        }
        
        internal static string Settings_Control_TogglePowerUnits_Header {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_TogglePowerUnits_Header", resourceCulture);
            }
        }
        
        internal static string Settings_Control_TogglePressureUnits_Header {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_TogglePressureUnits_Header", resourceCulture);
            }
        }
        
        internal static string Settings_Control_TogglePressureUnits_OffContent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_TogglePressureUnits_OffContent", resourceCulture);
            }
        }
        
        internal static string Settings_Control_TogglePressureUnits_OnContent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Settings_Control_TogglePressureUnits_OnContent", resourceCulture);
            }
        }
    }
}
