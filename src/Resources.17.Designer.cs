namespace CaltaZo {
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to When set to ON, control is enabled and min/max chart data is set depending on the visible area on the screen. When OFF, control is disabled and manual setting is active.
        /// </summary>
        internal static string Settings_Control_ToggleSetChartMinMaxOnlyVisibleArea_Header {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleSetChartMinMaxOnlyVisibleArea_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use manual setting.
        /// </summary>
        internal static string Settings_Control_ToggleSetChartMinMaxOnlyVisibleArea_OffContent {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleSetChartMinMaxOnlyVisibleArea_OffContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamically adjust the max/min on the chart to fit the plot.
        /// </summary>
        internal static string Settings_Control_ToggleSetChartMinMaxOnlyVisibleArea_OnContent {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleSetChartMinMaxOnlyVisibleArea_OnContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated averages are pseudo-values, useful for catching general trends, but not always recorded or calculated from raw values.
        /// </summary>
        internal static string Settings_Control_ToggleShowAverageOnChart_Header {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleShowAverageOnChart_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Speed/Distance only.
        /// </summary>
        internal static string Settings_Control_ToggleSpeedAndDistance_OffContent {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleSpeedAndDistance_OffContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show All CO2/Fuel Consumption/Cost Data.
        /// </summary>
        internal static string Settings_Control_ToggleSpeedAndDistance_OnContent {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleSpeedAndDistance_OnContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose preferred temperature units of measurement.
        /// </summary>
        internal static string Settings_Control_ToggleTemperatureUnits_Header {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleTemperatureUnits_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Celsius.
        /// </summary>
        internal static string Settings_Control_ToggleTemperatureUnits_OffContent {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleTemperatureUnits_OffContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Fahrenheit.
        /// </summary>
        internal static string Settings_Control_ToggleTemperatureUnits_OnContent {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleTemperatureUnits_OnContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Torque units.
        /// </summary>
        internal static string Settings_Control_ToggleTorqueUnits_Header {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleTorqueUnits_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to US - gallon (245 kW/hour).
        /// </summary>
        internal static string Settings_Control_ToggleUSGallon_Header {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleUSGallon_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Imperial gallon (220 kW/hour).
        /// </summary>
        internal static string Settings_Control_ToggleUSGallon_OffContent {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleUSGallon_OffContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to US Gallon (245 kW/hour).
        /// </summary>
        internal static string Settings_Control_ToggleUSGallon_OnContent {
            get {
                return ResourceManager.GetString("Settings_Control_ToggleUSGallon_OnContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use custom PID in selected filters for calculating zero fuel consumption. Address and PID must be supported by OBD or it may crash.
        /// </summary>
        internal static string Settings_Control_UseCustomPIDForZeroConsumption_Text {
            get {
                return ResourceManager.GetString("Settings_Control_UseCustomPIDForZeroConsumption_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use OBD-II/KWP buttons.
        /// </summary>
        internal static string Settings_Control_UseOBD2_Header {
            get {
                return ResourceManager.GetString("Settings_Control_UseOBD2_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volvo 2000 (99-12).
        /// </summary>
        internal static string Settings_Control_VE1000_Text {
            get {
                return ResourceManager.GetString("Settings_Control_VE1000_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volvo 2000+ (12-14) or XC90 2002+.
        /// </summary>
        internal static string Settings_Control_VE2000_Text {
            get {
                return ResourceManager.GetString("Settings_Control_VE2000_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volvo 2015+ (V60, V60CC, V70, V70CC, V60P2 2017+).
        /// </summary>
        internal static string Settings_Control_VE3000_Text {
            get {
                return ResourceManager.GetString("Settings_Control_VE3000_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volvo V40 2015+.
        /// </summary>
        internal static string Settings_Control_VE4000_Text {
            get {
                return ResourceManager.GetString("Settings_Control_VE4000_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volvo XC60 2018+, XC90 2017+, S60 2019+, S90 2017+.
        /// </summary>
        internal static string Settings_Control_VE5000_Text {
            get {
                return ResourceManager.GetString("Settings_Control_VE5000_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volvo XC90 2015-2016, S80 2015-2016, V60 2015-2016, V70 2015-2016.
        /// </summary>
        internal static string Settings_Control_VE6000_Text {
            get {
                return ResourceManager.GetString("Settings_Control_VE6000_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volvo XC40 2018+.
        /// </summary>
        internal static string Settings_Control_VE7000_Text {
            get {
                return ResourceManager.GetString("Settings_Control_VE7000_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle options.
        /// </summary>
        internal static string Settings_Control_VehicleOptions_Header {
            get {
                return ResourceManager.GetString("Settings_Control_VehicleOptions_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can use below value instead of disabling zero fuel consumption handling in custom filters. Set value -1, to ignore it completely, or 0 or more, to replace zero consumption with selected value.
        /// </summary>
        internal static string Settings_Control_ZeroConsumptionTreatValue_Text {
            get {
                return ResourceManager.GetString("Settings_Control_ZeroConsumptionTreatValue_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom CODINGs:.
        /// </summary>
        internal static string settings_CustomCodings {
            get {
                return ResourceManager.GetString("settings_CustomCodings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show circle number animations.
        /// </summary>
        internal static string settings_DashboardAnimation {
            get {
                return ResourceManager.GetString("settings_DashboardAnimation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide top row and footer of a circle.
        /// </summary>
        internal static string settings_DashboardHideTopControls {
            get {
                return ResourceManager.GetString("settings_DashboardHideTopControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Split lines into multiple records, after given miliseconds have passed, especially useful for data transferred using MultiZone protocol. (Normal, when not splitting, lines are separated by 500ms by default).
        /// </summary>
        internal static string settings_DataRecordLineSplitterTime {
            get {
                return ResourceManager.GetString("settings_DataRecordLineSplitterTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decode ECU response to (in real CAN ids) set adapter mode attempts with actual values.
        /// </summary>
        internal static string settings_DecodeECUResponseToConfirmConnection {
            get {
                return ResourceManager.GetString("settings_DecodeECUResponseToConfirmConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decrease font size.
        /// </summary>
        internal static string Settings_DecreaseFont {
            get {
                return ResourceManager.GetString("Settings_DecreaseFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default search order (for ECU):.
        /// </summary>
        internal static string settings_DefaultSearchOrder {
            get {
                return ResourceManager.GetString("settings_DefaultSearchOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ECU &apos;protection&apos; bytes:.
        /// </summary>
        internal static string settings_DontTouchRoles {
            get {
                return ResourceManager.GetString("settings_DontTouchRoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error handling settings.
        /// </summary>
        internal static string settings_ELM_Errors {
            get {
                return ResourceManager.GetString("settings_ELM_Errors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AT command not supported.
        /// </summary>
        internal static string settings_ELM_Errors_ATCommandNotSupported {
            get {
                return ResourceManager.GetString("settings_ELM_Errors_ATCommandNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line symbol failure (usually enough to retry read or action).
        /// </summary>
        internal static string settings_ELM_Errors_LineSymbolFail {
            get {
                return ResourceManager.GetString("settings_ELM_Errors_LineSymbolFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No response received after ELM &apos;prompt&apos; symbol.
        /// </summary>
        internal static string settings_ELM_Errors_NoResponseReceived {
            get {
                return ResourceManager.GetString("settings_ELM_Errors_NoResponseReceived", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected ELM reset detected (usually caused by higher powered devices, like AT0).
        /// </summary>
        internal static string settings_ELM_Errors_UnexpectedELMResetDetected {
            get {
                return ResourceManager.GetString("settings_ELM_Errors_UnexpectedELMResetDetected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ELM adapter connection attempts.
        /// </summary>
        internal static string settings_ELM327ConnectionAttempts {
            get {
                return ResourceManager.GetString("settings_ELM327ConnectionAttempts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anything below minimum (1) will use default value (3). (Use &quot;-1&quot; to use default constant value; once 3 times used for Bluetooth and for 1 time for WiFi).
        /// </summary>
        internal static string settings_ELM327ConnectionAttempts_Hint {
            get {
                return ResourceManager.GetString("settings_ELM327ConnectionAttempts_Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First choose if use app as an instrument cluster or trip computer.  Only then connect with OBD adapter.
        /// </summary>
        internal static string Settings_EnableGPSSpeedFirst_Text {
            get {
                return ResourceManager.GetString("Settings_EnableGPSSpeedFirst_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mode of operation.
        /// </summary>
        internal static string Settings_EnableGPSSpeedFirst_Title {
            get {
                return ResourceManager.GetString("Settings_EnableGPSSpeedFirst_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Override adapters auto detection by this app, to force use specific mode.
        /// </summary>
        internal static string settings_FlowControlOverrideMode {
            get {
                return ResourceManager.GetString("settings_FlowControlOverrideMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Force using flow control coding after header change.
        /// </summary>
        internal static string settings_ForceFlowControlCoding {
            get {
                return ResourceManager.GetString("settings_ForceFlowControlCoding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Force using flow control reading.
        /// </summary>
        internal static string settings_ForceFlowControlReading {
            get {
                return ResourceManager.GetString("settings_ForceFlowControlReading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frames to calculate acceleration:.
        /// </summary>
        internal static string settings_FramesToCalculateAcceleration {
            get {
                return ResourceManager.GetString("settings_FramesToCalculateAcceleration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GPS location permission is :.
        /// </summary>
        internal static string settings_GPSPermissionStatus {
            get {
                return ResourceManager.GetString("settings_GPSPermissionStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GRANTED.
        /// </summary>
        internal static string settings_Granted {
            get {
                return ResourceManager.GetString("settings_Granted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Increase font size.
        /// </summary>
        internal static string Settings_IncreaseFont {
            get {
                return ResourceManager.GetString("Settings_IncreaseFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove data.
        /// </summary>
        internal static string settings_info_dataDeletionBtn {
            get {
                return ResourceManager.GetString("settings_info_dataDeletionBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Here you can choose to remove chosen data, that has been collected. Select the type of data you want to delete and them press the button to remove it. It can&apos;t be reversed, so think carefully before deleting any data.
        /// </summary>
        internal static string settings_info_dataDeletionText {
            get {
                return ResourceManager.GetString("settings_info_dataDeletionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete personal data.
        /// </summary>
        internal static string settings_info_dataDeletionTitle {
            get {
                return ResourceManager.GetString("settings_info_dataDeletionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OBDService01-2 PID type:.
        /// </summary>
        internal static string settings_InsertPid {
            get {
                return ResourceManager.GetString("settings_InsertPid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interface.
        /// </summary>
        internal static string settings_Interface {
            get {
                return ResourceManager.GetString("settings_Interface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update whole list more frequently.
        /// </summary>
        internal static string settings_LiveDataListPageUpdateAllSensors {
            get {
                return ResourceManager.GetString("settings_LiveDataListPageUpdateAllSensors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update only visible PIDs in List page.
        /// </summary>
        internal static string settings_LiveDataListPageUpdateOnlyVisible {
            get {
                return ResourceManager.GetString("settings_LiveDataListPageUpdateOnlyVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When disabled, data available in list page, is updated as fast as other trip infos and dash, but less visible PIDs is faster. All sensors are updated randomly in both cases, so not every PID is updated in time, depending on number of sensors in list.
        /// </summary>
        internal static string settings_LiveDataListPageUpdateOnlyVisible_Title {
            get {
                return ResourceManager.GetString("settings_LiveDataListPageUpdateOnlyVisible_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage my subscriptions.
        /// </summary>
        internal static string settings_ManageSubscriptions {
            get {
                return ResourceManager.GetString("settings_ManageSubscriptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Try to open/close device into Consult-3 mode with C0 & C1.
        /// </summary>
        internal static string settings_NissanConsult3OpenCloseSession {
            get {
                return ResourceManager.GetString("settings_NissanConsult3OpenCloseSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOT GRANTED.
        /// </summary>
        internal static string settings_NotGranted {
            get {
                return ResourceManager.GetString("settings_NotGranted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Not selected, using first available).
        /// </summary>
        internal static string settings_NotSelected {
            get {
                return ResourceManager.GetString("settings_NotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Possible optimizations. These settings below have impact on connection speed and reliability, depending on used device and real vehicle. Make sure you understand what you&apose;re changing here.
        /// </summary>
        internal static string settings_Optimizations {
            get {
                return ResourceManager.GetString("settings_Optimizations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PID selector type.
        /// </summary>
        internal static string settings_PIDSelectorType {
            get {
                return ResourceManager.GetString("settings_PIDSelectorType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PIDs selector, without live data.
        /// </summary>
        internal static string settings_PIDSelectorWithourValuePreview {
            get {
                return ResourceManager.GetString("settings_PIDSelectorWithourValuePreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PIDs selector, with live data preview.
        /// </summary>
        internal static string settings_PIDSelectorWithValuePreview {
            get {
                return ResourceManager.GetString("settings_PIDSelectorWithValuePreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replace ATTAxx with ATCERxx for some CAN ids (affects who can talk to the ECU).
        /// </summary>
        internal static string Settings_ReplaceATTAWithATCER {
            get {
                return ResourceManager.GetString("Settings_ReplaceATTAWithATCER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulate D0 48 24 response while expecting D0 48 20 response (only until next direct read response from ecu for VAG5F UDS).
        /// </summary>
        internal static string Settings_SendTesterPresentWhileLongUploadTimeVag5f {
            get {
                return ResourceManager.GetString("Settings_SendTesterPresentWhileLongUploadTimeVag5f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send tester presend 3E 80 while uploading (if property supported, otherwise it&apos;s ignored). May help with some vehicles hibernating, while keeping connection (ex. VAG UDS).
        /// </summary>
        internal static string settings_SendTesterPresentWhileUpload {
            get {
                return ResourceManager.GetString("settings_SendTesterPresentWhileUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop connection attempts, if fail for specified amount of time.
        /// </summary>
        internal static string settings_StopConnectionAttemptsAfterFailsMinutes {
            get {
                return ResourceManager.GetString("settings_StopConnectionAttemptsAfterFailsMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anything below minimum (1) will stop connection attempts immediately. Using default value 10min. (Use &quot;-1&quot; to try as many times as can unless user don&apos;t stop it in this case it&apos;ll consume battery power, cellular data, or Wi-Fi).
        /// </summary>
        internal static string settings_StopConnectionAttemptsAfterFailsMinutes_Hint {
            get {
                return ResourceManager.GetString("settings_StopConnectionAttemptsAfterFailsMinutes_Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tap to refresh.
        /// </summary>
        internal static string settings_TapToRefresh {
            get {
                return ResourceManager.GetString("settings_TapToRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tap to select from available bonded devices.
        /// </summary>
        internal static string settings_TapToSelectConnectionProfile {
            get {
                return ResourceManager.GetString("settings_TapToSelectConnectionProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always record m/kg or m/L data.
        /// </summary>
        internal static string Settings_tbAlwaysRecordFuel_Text {
            get {
                return ResourceManager.GetString("Settings_tbAlwaysRecordFuel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculations will work only if engine load is non-zero, so even if enabled, m/Load analysis may not be available when engine is in overrun, so this options is disabled by default. Note: This option must be enabled separately for T0 trips and T1-T3 trips.
        /// </summary>
        internal static string Settings_tbAlwaysRecordFuelWarning_Text {
            get {
                return ResourceManager.GetString("Settings_tbAlwaysRecordFuelWarning_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trip/engine operation cost currency:.
        /// </summary>
        internal static string Settings_tbFuelCurrency_Text {
            get {
                return ResourceManager.GetString("Settings_tbFuelCurrency_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gasoline price per liter (ex. 1.23):.
        /// </summary>
        internal static string Settings_tbFuelPriceG_Text {
            get {
                return ResourceManager.GetString("Settings_tbFuelPriceG_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diesel price per liter (ex. 1.23):.
        /// </summary>
        internal static string Settings_tbFuelPriceL_Text {
            get {
                return ResourceManager.GetString("Settings_tbFuelPriceL_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        internal static string settings_Units {
            get {
                return ResourceManager.GetString("settings_Units", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use fixed 14.7 AFR with MAP and MAF readings.
        /// </summary>
        internal static string settings_UseFixedAFR {
            get {
                return ResourceManager.GetString("settings_UseFixedAFR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open 20 88 session before reading VWTP2.0 DTC.
        /// </summary>
        internal static string settings_VWTPOpenSessionForDTC {
            get {
                return ResourceManager.GetString("settings_VWTPOpenSessionForDTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whitelisted device: {0} is available, but WRONG bluetooth TYPE has been selected. Select WIRELESS, if device is marked as a WIRELESS or don&apos;t whitelist it.
        /// </summary>
        internal static string settings_WhitelistDeviceWrongBluetoothTypeSelected {
            get {
                return ResourceManager.GetString("settings_WhitelistDeviceWrongBluetoothTypeSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ECU &apos;confirmation&apos; bytes:.
        /// </summary>
        internal static string settings_WithRoles {
            get {
                return ResourceManager.GetString("settings_WithRoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fail action on partial protocol read errors:.
        /// </summary>
        internal static string SettingsConnection_ReadPartialErrorAction {
            get {
                return ResourceManager.GetString("SettingsConnection_ReadPartialErrorAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        internal static string SettingsPage_itemConnection_Content {
            get {
                return ResourceManager.GetString("SettingsPage_itemConnection_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For more detailed help, click here.
        /// </summary>
        internal static string SettingsPage_itemHelpInfo_Content {
            get {
                return ResourceManager.GetString("SettingsPage_itemHelpInfo_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interface.
        /// </summary>
        internal static string SettingsPage_itemInterface_Content {
            get {
                return ResourceManager.GetString("SettingsPage_itemInterface_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acceleration time:.
        /// </summary>
        internal static string SpeedTest_AccelerationTime {
            get {
                return ResourceManager.GetString("SpeedTest_AccelerationTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acceleration.
        /// </summary>
        internal static string SpeedTest_AccelerationTimeItem_Content {
            get {
                return ResourceManager.GetString("SpeedTest_AccelerationTimeItem_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Braking distance:.
        /// </summary>
        internal static string SpeedTest_BrakeDistance {
            get {
                return ResourceManager.GetString("SpeedTest_BrakeDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Braking.
        /// </summary>
        internal static string SpeedTest_BrakeDistanceItem_Content {
            get {
                return ResourceManager.GetString("SpeedTest_BrakeDistanceItem_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brake time:.
        /// </summary>
        internal static string SpeedTest_BrakeTime {
            get {
                return ResourceManager.GetString("SpeedTest_BrakeTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brake time.
        /// </summary>
        internal static string SpeedTest_BrakeTimeItem_Content {
            get {
                return ResourceManager.GetString("SpeedTest_BrakeTimeItem_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        internal static string SpeedTest_btnRemove_Label {
            get {
                return ResourceManager.GetString("SpeedTest_btnRemove_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed from:.
        /// </summary>
        internal static string SpeedTest_SpeedFrom_Text {
            get {
                return ResourceManager.GetString("SpeedTest_SpeedFrom_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed to:.
        /// </summary>
        internal static string SpeedTest_SpeedTo_Text {
            get {
                return ResourceManager.GetString("SpeedTest_SpeedTo_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed test type:.
        /// </summary>
        internal static string SpeedTest_tbTestType_Text {
            get {
                return ResourceManager.GetString("SpeedTest_tbTestType_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This has been detected by test mode (enable in Settings Advanced PIDs) and these are copies/clones. Purchase or request original QUAVATRA from the official source - no additional activation keys are required.
        /// </summary>
        internal static string tbBadELM_Text {
            get {
                return ResourceManager.GetString("tbBadELM_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AVAILABLE.
        /// </summary>
        internal static string test_Available {
            get {
                return ResourceManager.GetString("test_Available", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMPLETED.
        /// </summary>
        internal static string test_Completed {
            get {
                return ResourceManager.GetString("test_Completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOT AVAILABLE.
        /// </summary>
        internal static string test_NotAvailable {
            get {
                return ResourceManager.GetString("test_NotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOT COMPLETED.
        /// </summary>
        internal static string test_NotCompleted {
            get {
                return ResourceManager.GetString("test_NotCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test failed.
        /// </summary>
        internal static string uds_bit0_testFailed {
            get {
                return ResourceManager.GetString("uds_bit0_testFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test failed, in current driving cycle.
        /// </summary>
        internal static string uds_bit1_testFailedThisOperationCycle {
            get {
                return ResourceManager.GetString("uds_bit1_testFailedThisOperationCycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem detected, but fault is not yet confirmed.
        /// </summary>
        internal static string uds_bit2_pendingDTC {
            get {
                return ResourceManager.GetString("uds_bit2_pendingDTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem confirmed.
        /// </summary>
        internal static string uds_bit3_confirmedDTC {
            get {
                return ResourceManager.GetString("uds_bit3_confirmedDTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem is only on secondary ECUs.
        /// </summary>
        internal static string uds_bit4_testNotCompletedSinceLastClear {
            get {
                return ResourceManager.GetString("uds_bit4_testNotCompletedSinceLastClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem in main and secondary ECU.
        /// </summary>
        internal static string uds_bit5_testFailedSinceLastClear {
            get {
                return ResourceManager.GetString("uds_bit5_testFailedSinceLastClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test not completed, during this drive cycle.
        /// </summary>
        internal static string uds_bit6_testNotCompletedThisOperationCycle {
            get {
                return ResourceManager.GetString("uds_bit6_testNotCompletedThisOperationCycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem confirmed that can be troubleshooted using ECU&apos;s diagnostics.
        /// </summary>
        internal static string uds_bit7_warningIndicatorRequested {
            get {
                return ResourceManager.GetString("uds_bit7_warningIndicatorRequested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can select LCD font to imitate LCD number indicator panel.
        /// </summary>
        internal static string ValueUseLCDFont {
            get {
                return ResourceManager.GetString("ValueUseLCDFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No information available.
        /// </summary>
        internal static string versions_NoInformationAvailable {
            get {
                return ResourceManager.GetString("versions_NoInformationAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adapter.
        /// </summary>
        internal static string welcome_Adapter {
            get {
                return ResourceManager.GetString("welcome_Adapter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QuavaTra.
        /// </summary>
        internal static string welcome_QuavaTra {
            get {
                return ResourceManager.GetString("welcome_QuavaTra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First choose connection profile.
        /// </summary>
        internal static string welcome_ChooseConnectionProfileFirst_Text {
            get {
                return ResourceManager.GetString("welcome_ChooseConnectionProfileFirst_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection profile not selected.
        /// </summary>
        internal static string welcome_ChooseConnectionProfileFirst_Title {
            get {
                return ResourceManager.GetString("welcome_ChooseConnectionProfileFirst_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose language.
        /// </summary>
        internal static string welcome_ChooseLanguage {
            get {
                return ResourceManager.GetString("welcome_ChooseLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial setup.
        /// </summary>
        internal static string welcome_InitialSetup {
            get {
                return ResourceManager.GetString("welcome_InitialSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interface.
        /// </summary>
        internal static string welcome_Interface {
            get {
                return ResourceManager.GetString("welcome_Interface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can adjust location settings in app settings later, it&apos;s disabled by default to protect your privacy. 
        ///
        ///App collects data only to see where you&apos;ve been or - if you want to participate - make public benchmarks.
        ///
        ///App never sends your data anywhere else but on servers owned by the app's support team.
        ///
        ///The sole purpose of the private data collection is to offer analytic information to app users, or used for official app development.
        ///To provide you with affordable hobby and profession-related services, there are several methodological and economical trade-offs that are inevitable consequences of an app with this kind of functionality.
        ///
        ///If you would like to cooperate with us, please contact support and check the terms of use.
        ///
        ///Your private data logs are stored locally and on official support team servers while participating in public benchmarks.
        ///
        ///Your data saved to the support team servers can be removed at any time by using your authentication key. If you map authentication key to email, you can also remove logs. 
        ///
        ///Your authentication key is generated locally and temporarily used to debug the code and request support from the support team.
        ///
        ///The authentication key can be removed locally via app settings.
        ///
        ///In popup if you refuse, you&apos;ll have to set up a profile later this way or another. App won&apos;t do anything with GPS coords then. It will just see, that you didn&apos;t mind, so it won&apos;t ask you later about it.
        /// </summary>
        internal static string welcome_Privacy {
            get {
                return ResourceManager.GetString("welcome_Privacy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        internal static string welcome_Units {
            get {
                return ResourceManager.GetString("welcome_Units", resourceCulture);
            }
        }
    }
}
