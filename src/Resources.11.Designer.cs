namespace CaltaZo {
    internal partial class Resources {
        internal static string Dashboard_MinMaxPointersColor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Dashboard.MinMaxPointersColor", resourceCulture);
            }
        }
        
        internal static string dashboard_PasteStyle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dashboard.PasteStyle", resourceCulture);
            }
        }
        
        internal static string dashboard_RedLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dashboard.RedLine", resourceCulture);
            }
        }
        
        internal static string dashboard_Restore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dashboard.Restore", resourceCulture);
            }
        }
        
        internal static string dashboard_ScaleAndColors {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dashboard.ScaleAndColors", resourceCulture);
            }
        }
        
        internal static string dashboard_ScaleOrientation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dashboard.ScaleOrientation", resourceCulture);
            }
        }
        
        internal static string dashboard_Solid {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dashboard.Solid", resourceCulture);
            }
        }
        
        internal static string dashboard_SoundWarnings {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dashboard.SoundWarnings", resourceCulture);
            }
        }
        
        internal static string dashboard_TapToSelectSensor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dashboard.TapToSelectSensor", resourceCulture);
            }
        }
        
        internal static string dashboard_Title {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dashboard.Title", resourceCulture);
            }
        }
        
        internal static string dashboard_Value {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dashboard.Value", resourceCulture);
            }
        }
        
        internal static string dashboard_VisualWarnings {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dashboard.VisualWarnings", resourceCulture);
            }
        }
        
        internal static string Dashboard_WarningsAndSound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Dashboard.WarningsAndSound", resourceCulture);
            }
        }
        
        internal static string Dashboard2ItemEditor_ChartIndicator_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Dashboard2ItemEditor_ChartIndicator_Content", resourceCulture);
            }
        }
        
        internal static string Dashboard2ItemEditor_GaugeIndicator_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Dashboard2ItemEditor_GaugeIndicator_Content", resourceCulture);
            }
        }
        
        internal static string Dashboard2ItemEditor_GaugeLinearIndicator_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Dashboard2ItemEditor_GaugeLinearIndicator_Content", resourceCulture);
            }
        }
        
        internal static string Dashboard2ItemEditor_TextIndicator_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Dashboard2ItemEditor_TextIndicator_Content", resourceCulture);
            }
        }
        
        internal static string Dashboard2ItemEditor_TextIndicatorHorizontal {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Dashboard2ItemEditor_TextIndicatorHorizontal", resourceCulture);
            }
        }
        
        internal static string DashboardCircularGaugeAnimation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashboardCircularGaugeAnimation", resourceCulture);
            }
        }
        
        internal static string DashboardEditor_ValueFormat {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashboardEditor.ValueFormat", resourceCulture);
            }
        }
        
        internal static string dashboardItem_ChangeSensorProperties {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dashboardItem.ChangeSensorProperties", resourceCulture);
            }
        }
        
        internal static string DashItem_ApplyTo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashItem.ApplyTo", resourceCulture);
            }
        }
        
        internal static string DashItem_BackgroundAndBorder {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashItem.BackgroundAndBorder", resourceCulture);
            }
        }
        
        internal static string DashItem_ChartOptions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashItem.ChartOptions", resourceCulture);
            }
        }
        
        internal static string DashItem_GaugeOptions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashItem.GaugeOptions", resourceCulture);
            }
        }
        
        internal static string DashItem_LinearOptions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashItem.LinearOptions", resourceCulture);
            }
        }
        
        internal static string DashItem_TextSizeAndColor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashItem.TextSizeAndColor", resourceCulture);
            }
        }
        
        internal static string dataCollectionPage_ChooseTask {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dataCollectionPage.ChooseTask", resourceCulture);
            }
        }
        
        internal static string dataCollectionPage_Notes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dataCollectionPage.Notes", resourceCulture);
            }
        }
        
        internal static string dataCollectionPage_Reset {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dataCollectionPage.Reset", resourceCulture);
            }
        }
        
        internal static string dataCollectionPage_SaveToFile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dataCollectionPage.SaveToFile", resourceCulture);
            }
        }
        
        internal static string dataCollectionPage_SendToNotes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dataCollectionPage.SendToNotes", resourceCulture);
            }
        }
        
        internal static string dataCollectionPage_Share {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dataCollectionPage.Share", resourceCulture);
            }
        }
        
        internal static string dataCollectionPage_Title {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dataCollectionPage.Title", resourceCulture);
            }
        }
        
        internal static string debug_Clipboard {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("debug_Clipboard", resourceCulture);
            }
        }
        
        internal static string debug_Continue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("debug_Continue", resourceCulture);
            }
        }
        
        internal static string debug_Crashed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("debug_Crashed", resourceCulture);
            }
        }
        
        internal static string debug_DebugInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("debug_DebugInfo", resourceCulture);
            }
        }
        
        internal static string debug_SendEmail {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("debug_SendEmail", resourceCulture);
            }
        }
        
        internal static string debug_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("debug_Text", resourceCulture);
            }
        }
        
        internal static string DinamicTurnLights_Tiguan2FL_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DinamicTurnLights_Tiguan2FL_Description", resourceCulture);
            }
        }
        
        internal static string DinamicTurnLights_Tiguan2FL_Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DinamicTurnLights_Tiguan2FL_Name", resourceCulture);
            }
        }
        
        internal static string droid_AddToList {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_AddToList", resourceCulture);
            }
        }
        
        internal static string droid_AddToListBackgroundText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_AddToListBackgroundText", resourceCulture);
            }
        }
        
        internal static string droid_Android12BluetoothPermissionMissing {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_Android12BluetoothPermissionMissing", resourceCulture);
            }
        }
        
        internal static string droid_Android12BluetoothPermissionMissing_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_Android12BluetoothPermissionMissing_Text", resourceCulture);
            }
        }
        
        internal static string droid_Android12BluetoothPermissionMissing_Title {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_Android12BluetoothPermissionMissing_Title", resourceCulture);
            }
        }
        
        internal static string droid_AndroidWiFiLegacyMode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_AndroidWiFiLegacyMode", resourceCulture);
            }
        }
        
        internal static string droid_AskLocationPermissionText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_AskLocationPermissionText", resourceCulture);
            }
        }
        
        internal static string droid_AskLocationPermissionTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_AskLocationPermissionTitle", resourceCulture);
            }
        }
        
        internal static string droid_BackgroundGPS {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_BackgroundGPS", resourceCulture);
            }
        }
        
        internal static string droid_BackgroundGPSTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_BackgroundGPSTitle", resourceCulture);
            }
        }
        
        internal static string droid_BackgroundTroubleshooting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_BackgroundTroubleshooting", resourceCulture);
            }
        }
        
        internal static string droid_BackupImported {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_BackupImported", resourceCulture);
            }
        }
        
        internal static string droid_BackupSavedTo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_BackupSavedTo", resourceCulture);
            }
        }
        
        internal static string droid_BindFirstOrLast {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_BindFirstOrLast", resourceCulture);
            }
        }
        
        internal static string droid_BindWiFiNetwork {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_BindWiFiNetwork", resourceCulture);
            }
        }
        
        internal static string droid_BT_Method {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_BT_Method", resourceCulture);
            }
        }
        
        internal static string droid_BT_Method_Auto {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_BT_Method_Auto", resourceCulture);
            }
        }
        
        internal static string droid_BTLE_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_BTLE_Text", resourceCulture);
            }
        }
        
        internal static string droid_BTLE_Warning {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_BTLE_Warning", resourceCulture);
            }
        }
        
        internal static string droid_btnPermissions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_btnPermissions", resourceCulture);
            }
        }
        
        internal static string droid_ChangeNavigationBarColor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ChangeNavigationBarColor", resourceCulture);
            }
        }
        
        internal static string droid_ChartRenderingSafeMode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ChartRenderingSafeMode", resourceCulture);
            }
        }
        
        internal static string droid_ChooseExportDestination {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ChooseExportDestination", resourceCulture);
            }
        }
        
        internal static string droid_DisableMobileData {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_DisableMobileData", resourceCulture);
            }
        }
        
        internal static string droid_DoNotShowAgain {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_DoNotShowAgain", resourceCulture);
            }
        }
        
        internal static string droid_Exit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_Exit", resourceCulture);
            }
        }
        
        internal static string droid_ExportFile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ExportFile", resourceCulture);
            }
        }
        
        internal static string droid_ExportMode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ExportMode", resourceCulture);
            }
        }
        
        internal static string droid_ExportSend {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ExportSend", resourceCulture);
            }
        }
        
        internal static string droid_FileSavedTo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_FileSavedTo", resourceCulture);
            }
        }
        
        internal static string droid_FileSystemAccessText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_FileSystemAccessText", resourceCulture);
            }
        }
        
        internal static string droid_FileSystemAccessText2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_FileSystemAccessText2", resourceCulture);
            }
        }
        
        internal static string droid_FileSystemAccessTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_FileSystemAccessTitle", resourceCulture);
            }
        }
        
        internal static string droid_FixBackgroundButton {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_FixBackgroundButton", resourceCulture);
            }
        }
        
        internal static string droid_Fullscreen {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_Fullscreen", resourceCulture);
            }
        }
        
        internal static string droid_GoToSettings {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_GoToSettings", resourceCulture);
            }
        }
        
        internal static string droid_IAP_Restore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_IAP_Restore", resourceCulture);
            }
        }
        
        internal static string droid_IAPOnlineFail {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_IAPOnlineFail", resourceCulture);
            }
        }
        
        internal static string droid_ImportedText_BRC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ImportedText_BRC", resourceCulture);
            }
        }
        
        internal static string droid_ImportedText_CBZ {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ImportedText_CBZ", resourceCulture);
            }
        }
        
        internal static string droid_ImportedText_CSP {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ImportedText_CSP", resourceCulture);
            }
        }
        
        internal static string droid_ImportedText_CSV {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ImportedText_CSV", resourceCulture);
            }
        }
        
        internal static string droid_ImportedTitle_BRC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ImportedTitle_BRC", resourceCulture);
            }
        }
        
        internal static string droid_ImportedTitle_CBZ {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ImportedTitle_CBZ", resourceCulture);
            }
        }
        
        internal static string droid_ImportedTitle_CSP {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ImportedTitle_CSP", resourceCulture);
            }
        }
        
        internal static string droid_ImportedTitle_CSV {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ImportedTitle_CSV", resourceCulture);
            }
        }
        
        internal static string droid_ImportFailed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ImportFailed", resourceCulture);
            }
        }
        
        internal static string droid_ImportFailedText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ImportFailedText", resourceCulture);
            }
        }
        
        internal static string droid_ImportFromFile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ImportFromFile", resourceCulture);
            }
        }
        
        internal static string droid_LocationDevicesExplanation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_LocationDevicesExplanation", resourceCulture);
            }
        }
        
        internal static string droid_LocationRequiredForBluetooth {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_LocationRequiredForBluetooth", resourceCulture);
            }
        }
        
        internal static string droid_NearbyDevicesExplanation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_NearbyDevicesExplanation", resourceCulture);
            }
        }
        
        internal static string droid_NewVersionText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_NewVersionText", resourceCulture);
            }
        }
        
        internal static string droid_NewVersionTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_NewVersionTitle", resourceCulture);
            }
        }
        
        internal static string droid_OBDADAPTER {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_OBDADAPTER", resourceCulture);
            }
        }
        
        internal static string droid_PermissionsExplanation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_PermissionsExplanation", resourceCulture);
            }
        }
        
        internal static string droid_PermissionsExplanation12 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_PermissionsExplanation12", resourceCulture);
            }
        }
        
        internal static string droid_RecordImported {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_RecordImported", resourceCulture);
            }
        }
        
        internal static string droid_RecordSavedTo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_RecordSavedTo", resourceCulture);
            }
        }
        
        internal static string droid_RequestNotificationPermissionText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_RequestNotificationPermissionText", resourceCulture);
            }
        }
        
        internal static string droid_RequestNotificationPermissionTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_RequestNotificationPermissionTitle", resourceCulture);
            }
        }
        
        internal static string droid_RusPaymentButton {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_RusPaymentButton", resourceCulture);
            }
        }
        
        internal static string droid_SelectEmail {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_SelectEmail", resourceCulture);
            }
        }
        
        internal static string droid_ServiceLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_ServiceLabel", resourceCulture);
            }
        }
        
        internal static string droid_StartBackgroundService {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_StartBackgroundService", resourceCulture);
            }
        }
        
        internal static string droid_TapNextToGrantPermissions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_TapNextToGrantPermissions", resourceCulture);
            }
        }
        
        internal static string droid_TryTurnOnBluetooth {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_TryTurnOnBluetooth", resourceCulture);
            }
        }
        
        internal static string droid_TurningOnBluetooth {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_TurningOnBluetooth", resourceCulture);
            }
        }
        
        internal static string droid_TurnOffBluetoothIfWasTurnedOn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_TurnOffBluetoothIfWasTurnedOn", resourceCulture);
            }
        }
        
        internal static string droid_version_too_old_text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_version_too_old_text", resourceCulture);
            }
        }
        
        internal static string droid_version_too_old_title {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_version_too_old_title", resourceCulture);
            }
        }
        
        internal static string droid_WiFiMode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("droid_WiFiMode", resourceCulture);
            }
        }
        
        internal static string DroidAskForBluetoothPermissions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DroidAskForBluetoothPermissions", resourceCulture);
            }
        }
        
        internal static string DroidDisplayConnectionStatusInStatusBar {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DroidDisplayConnectionStatusInStatusBar", resourceCulture);
            }
        }
        
        internal static string dtc_AllUnits {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_AllUnits", resourceCulture);
            }
        }
        
        internal static string dtc_BadELMDetected {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_BadELMDetected", resourceCulture);
            }
        }
        
        internal static string dtc_ChooseECULabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_ChooseECULabel", resourceCulture);
            }
        }
        
        internal static string dtc_ClearFoundDTC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_ClearFoundDTC", resourceCulture);
            }
        }
        
        internal static string dtc_ClearFoundsQuestion {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_ClearFoundsQuestion", resourceCulture);
            }
        }
        
        internal static string dtc_ClearFullMode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_ClearFullMode", resourceCulture);
            }
        }
        
        internal static string dtc_ECU {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_ECU", resourceCulture);
            }
        }
        
        internal static string dtc_ECUListHint {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_ECUListHint", resourceCulture);
            }
        }
        
        internal static string dtc_ExportReport {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_ExportReport", resourceCulture);
            }
        }
        
        internal static string dtc_FilteringOptions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_FilteringOptions", resourceCulture);
            }
        }
        
        internal static string dtc_FoundUnits {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_FoundUnits", resourceCulture);
            }
        }
        
        internal static string dtc_NoDTCFilterHint {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_NoDTCFilterHint", resourceCulture);
            }
        }
        
        internal static string dtc_NoECUSelected_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_NoECUSelected_Text", resourceCulture);
            }
        }
        
        internal static string dtc_NoECUSelected_Title {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_NoECUSelected_Title", resourceCulture);
            }
        }
        
        internal static string dtc_PossibleDescriptions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_PossibleDescriptions", resourceCulture);
            }
        }
        
        internal static string dtc_UseOldStyle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_UseOldStyle", resourceCulture);
            }
        }
        
        internal static string dtc_VAGFreezeFrameUDS {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("dtc_VAGFreezeFrameUDS", resourceCulture);
            }
        }
        
        internal static string DtcPage_btnClear_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DtcPage.btnClear.Content", resourceCulture);
            }
        }
        
        internal static string DtcPage_btnRead_Content {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DtcPage.btnRead.Content", resourceCulture);
            }
        }
        
        internal static string DtcPage_CleanCodes_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DtcPage.CleanCodes.Text", resourceCulture);
            }
        }
        
        internal static string DtcPage_CleanCodes_Title {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DtcPage.CleanCodes.Title", resourceCulture);
            }
        }
        
        internal static string DtcPage_PendingDTC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DtcPage.PendingDTC", resourceCulture);
            }
        }
        
        internal static string DtcPage_PermanentDTC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DtcPage.PermanentDTC", resourceCulture);
            }
        }
        
        internal static string DtcPage_StoredDTC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DtcPage.StoredDTC", resourceCulture);
            }
        }
        
        internal static string ecu_Abs {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ecu_Abs", resourceCulture);
            }
        }
        
        internal static string ecu_Engine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ecu_Engine", resourceCulture);
            }
        }
        
        internal static string ecu_Transmission {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ecu_Transmission", resourceCulture);
            }
        }
        
        internal static string ecuIdentsTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ecuIdentsTitle", resourceCulture);
            }
        }
        
        internal static string FeatureLocked {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FeatureLocked", resourceCulture);
            }
        }
        
        internal static string FlowControlOverrides_ForceOffFor7Ex {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FlowControlOverrides.ForceOffFor7Ex", resourceCulture);
            }
        }
        
        internal static string FlowControlOverrides_ForceOffForAll {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FlowControlOverrides.ForceOffForAll", resourceCulture);
            }
        }
        
        internal static string FlowControlOverrides_ForceOnFor7Ex {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FlowControlOverrides.ForceOnFor7Ex", resourceCulture);
            }
        }
        
        internal static string FlowControlOverrides_ForceOnForAll {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FlowControlOverrides.ForceOnForAll", resourceCulture);
            }
        }
        
        internal static string FlowControlOverrides_Off {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FlowControlOverrides.Off", resourceCulture);
            }
        }
        
        internal static string fuelType_EV {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fuelType_EV", resourceCulture);
            }
        }
        
        internal static string GaugeCustomInterval {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GaugeCustomInterval", resourceCulture);
            }
        }
        
        internal static string GDPR_ChangeAdsSettings {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GDPR_ChangeAdsSettings", resourceCulture);
            }
        }
        
        internal static string GDPR_Consent_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GDPR_Consent_Text", resourceCulture);
            }
        }
        
        internal static string GDPR_Consent_Title {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GDPR_Consent_Title", resourceCulture);
            }
        }
        
        internal static string GDPR_NonPersonalizedAds {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GDPR_NonPersonalizedAds", resourceCulture);
            }
        }
        
        internal static string GDPR_PersonalizedAds {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GDPR_PersonalizedAds", resourceCulture);
            }
        }
        
        internal static string general_Loading {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("general_Loading", resourceCulture);
            }
        }
        
        internal static string GM_bit0_DTCSupportedByCalibration {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GM_bit0_DTCSupportedByCalibration", resourceCulture);
            }
        }
        
        internal static string GM_bit1_currentDTC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GM_bit1_currentDTC", resourceCulture);
            }
        }
        
        internal static string GM_bit2_testNotPassedSinceDTCCleared {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GM_bit2_testNotPassedSinceDTCCleared", resourceCulture);
            }
        }
        
        internal static string GM_bit3_testFailedSinceDTCCleared {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GM_bit3_testFailedSinceDTCCleared", resourceCulture);
            }
        }
        
        internal static string GM_bit4_historyDTC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GM_bit4_historyDTC", resourceCulture);
            }
        }
    }
}
