namespace CaltaZo {
    internal partial class Resources {
        
        internal static string codingDB_CornerFunctionRegulation_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_CornerFunctionRegulation_Description", resourceCulture);
            }
        }
        
        internal static string codingDB_CornerFunctionRegulation_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_CornerFunctionRegulation_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can change third level of ECO corner-dependent drive mode (for maximum aggression). .
        /// </summary>
        internal static string codingDB_CornerFunctionUpperSpeedThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_CornerFunctionUpperSpeedThreshold_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Corner function upper speed threshold (for maximum eco drive mode).
        /// </summary>
        internal static string codingDB_CornerFunctionUpperSpeedThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_CornerFunctionUpperSpeedThreshold_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Several newer Audi models are equipped with 48V plus system for euromhev.
        ///Coding is provided for cruise control option activation..
        /// </summary>
        internal static string codingDB_CruiseControlActivation_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_CruiseControlActivation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activating coding for newer models of Audi with 48v plus system for euromhev function ..
        /// </summary>
        internal static string codingDB_CruiseControlActivation_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_CruiseControlActivation_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cruise control (option activation).
        /// </summary>
        internal static string codingDB_CruiseControlActivation_Title {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_CruiseControlActivation_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard dial lights always on.
        /// </summary>
        internal static string codingDB_DashboardDialLightsAlwaysOn_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DashboardDialLightsAlwaysOn_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (The setting is not recognized correctly. The effect on displayed text in dashboard is unknown) MK3 13.180200-$, OA84, SW 3.5, DID 0x3D3C0064, DID 0x3D3C001B, DID 0x3D3C001A.
        ///
        ///Function value display languages: 0-13 :
        ///0 - English UK (default).
        ///1 - English US.
        ///2 - German.
        ///3 - French.
        ///4 - Italian.
        ///5 - Spanish.
        ///6 - Czech.
        ///7 - Turkish.
        ///8 - Polish.
        ///9 - Portuguese.
        ///10 - Russian.
        ///11 - simplified Chinese.
        ///12 - traditional Chinese.
        ///13 - Arabic.
        ///.
        /// </summary>
        internal static string codingDB_DashboardLanguage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DashboardLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LCD display background style when sport view (press the knob down or double press COM button to activate first option of sport format) activated.
        /// </summary>
        internal static string codingDB_DashboardLcdDisplayBackgroundStyle_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DashboardLcdDisplayBackgroundStyle_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimming sensivity of dashboard backlight.
        /// </summary>
        internal static string codingDB_DashboardLightsDimmingSensivity_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DashboardLightsDimmingSensivity_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restoring sensivity of dashboard backlight.
        /// </summary>
        internal static string codingDB_DashboardLightsRestoringSensivity_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DashboardLightsRestoringSensivity_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parking sensor display for sport view MMI 13.180200-$, OA84, SW 3.5, DID 0x3D3C0029, DID 0x3D3C004E, DID 0x3D3C00EB, DID 0x3D3C00B9.
        ///1 - Hide.
        ///2 - Show.
        ///2+ - Hide.
        ///3 - Newer design.
        ///.
        /// </summary>
        internal static string codingDB_DashboardParkingSensorDisplayMode_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DashboardParkingSensorDisplayMode_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard pointers with backlight always on.
        /// </summary>
        internal static string codingDB_DashboardPointersLightsAlwaysOn_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DashboardPointersLightsAlwaysOn_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On MQB platform dashboard passenger side pointers dim slightly when sport mode is on and passenger is sitting..
        /// </summary>
        internal static string codingDB_DashboardSportViewCombination_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DashboardSportViewCombination_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard pointers lights when sport view (press the knob down or double press COM button to activate first option of sport format) activated.
        /// </summary>
        internal static string codingDB_DashboardSportViewCombination_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DashboardSportViewCombination_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimming of door speakers lights when driver door opened.
        /// </summary>
        internal static string codingDB_DeactivateSpeakersLightDriverSide_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DeactivateSpeakersLightDriverSide_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimming of door speakers lights when passenger door opened.
        /// </summary>
        internal static string codingDB_DeactivateSpeakersLightPassengerSide_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DeactivateSpeakersLightPassengerSide_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to deceleration.
        /// </summary>
        internal static string codingDB_Decelerate_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_Decelerate_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can set 4 UI framework styles: 
        ///00 Display from the eu.
        ///01 Display from the ch.
        ///02 Display from the uk.
        ///03 Display from the fa.
        ///If there's no coding on MMI, you can activate it by yourself.
        ///.
        /// </summary>
        internal static string codingDB_DigitalLcdDashboardConfigurationMenuInMultimediaSystem_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DigitalLcdDashboardConfigurationMenuInMultimediaSystem_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digital-instrument cluster configuration menu in multimedia system.
        /// </summary>
        internal static string codingDB_DigitalLcdDashboardConfigurationMenuInMultimediaSystem_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DigitalLcdDashboardConfigurationMenuInMultimediaSystem_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable AM radio..
        /// </summary>
        internal static string codingDB_DisableAmRadio_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisableAmRadio_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable direct tpms system.
        /// </summary>
        internal static string codingDB_DisableDirectTpmsSystem_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisableDirectTpmsSystem_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable direct TPMS system and display tires parameters by use of indirect TPMS system.
        /// </summary>
        internal static string codingDB_DisableDirectTpmsSystem_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisableDirectTpmsSystem_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Except cars which trigger TPMS error code by default..
        /// </summary>
        internal static string codingDB_DisableDirectTpmsSystem_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisableDirectTpmsSystem_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Air recirculation when ignition was turned off.
        /// </summary>
        internal static string codingDB_DisableRecirculationWhenIgnitionTurnedOff_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisableRecirculationWhenIgnitionTurnedOff_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable warning about turning on lights(using switch, when it is impossible).
        /// </summary>
        internal static string codingDB_DisableTurnOnLightsWarning_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisableTurnOnLightsWarning_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discontinuous.
        /// </summary>
        internal static string codingDB_Discontinuous_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_Discontinuous_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display blowter fan speed in auto mode.
        /// </summary>
        internal static string codingDB_DisplayBlowerFanSpeedInAutoMode_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisplayBlowerFanSpeedInAutoMode_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to show Images of calls(taken from the phone&apos;s contact list), album covers and radiostation artwork while music or information playback.
        /// </summary>
        internal static string codingDB_DisplayCallPicturesAlbumCoversAndRadiostationsArtOnActiveInfoDisplayAid_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisplayCallPicturesAlbumCoversAndRadiostationsArtOnActiveInfoDisplayAid_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display compass on dashboard.
        /// </summary>
        internal static string codingDB_DisplayCompassOnDashboard {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisplayCompassOnDashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display compass position.
        /// </summary>
        internal static string codingDB_DisplayCompassPosition {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisplayCompassPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving school menu in multimedia system (white-backlight switch found in same vehicles)..
        /// </summary>
        internal static string codingDB_DisplayDrivingSchoolModeInMmi_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisplayDrivingSchoolModeInMmi_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display odometer after ignition was turned off.
        /// </summary>
        internal static string codingDB_DisplayOdometerAfterIgnitionWasTurnedOff_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisplayOdometerAfterIgnitionWasTurnedOff_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display oil level in multimedia system (engine oil level light must be swichedon by VCDS).
        /// </summary>
        internal static string codingDB_DisplayOilLevelInMultimediaSystem_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisplayOilLevelInMultimediaSystem_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Displying engine oil temperature in multimedia system.
        /// </summary>
        internal static string codingDB_DisplayOilTemperature_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisplayOilTemperature_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Displying engine oil temperature (variant 2) in multimedia system.
        /// </summary>
        internal static string codingDB_DisplayOilTemperatureVar2_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisplayOilTemperatureVar2_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Displaying battery charge level (SOC State Of Charge) in percents in building multimedia system..
        /// </summary>
        internal static string codingDB_DisplayStateOfChargeSoc_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisplayStateOfChargeSoc_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This setting enables displaying battery charge per cent in building multimedia system..
        /// </summary>
        internal static string codingDB_DisplayStateOfChargeSoc_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisplayStateOfChargeSoc_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Displaying of battery charge level (SOC State Of Charge) in percents.
        /// </summary>
        internal static string codingDB_DisplayStateOfChargeSoc_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DisplayStateOfChargeSoc_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distance left to turn off power saving mode (transport mode) in multimedia system (map degradation since the beginning) (km).
        /// </summary>
        internal static string codingDB_DistanceLeftForDeactivationOfTransportModePowerSavingMode_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DistanceLeftForDeactivationOfTransportModePowerSavingMode_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distance left for deactivation of transport mode (power saving mode) in multimedia system.
        /// </summary>
        internal static string codingDB_DistanceLeftForDeactivationOfTransportModePowerSavingMode_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DistanceLeftForDeactivationOfTransportModePowerSavingMode_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distance since last mileage dependent inspection (km).
        /// </summary>
        internal static string codingDB_DistanceSinceLastMileageDependentInspectionKm_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DistanceSinceLastMileageDependentInspectionKm_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distance since last service (km).
        /// </summary>
        internal static string codingDB_DistanceSinceLastServiceKm_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DistanceSinceLastServiceKm_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distance since last mileage dependent service (km).
        /// </summary>
        internal static string codingDB_DistanceSinceLastServiceKm_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DistanceSinceLastServiceKm_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Door handle lights and center console lights brighter when selector in p position, dim while in drive, r positions.
        /// </summary>
        internal static string codingDB_DoorHandleLightsAndCenterConsoleLightsBrighterWhenSelectorInPPositionDimWhileInDRPosition_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DoorHandleLightsAndCenterConsoleLightsBrighterWhenSelectorInPPositionDimWhile" +
                        "InDRPosition_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Door knob lights dimming when selector in DR (except cars which depend on this setting to display correct buttons pressed on the knob when adjusting fan speed/temperature).
        /// </summary>
        internal static string codingDB_DoorKnobLightDimmingWhenSelectorInDR {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DoorKnobLightDimmingWhenSelectorInDR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars this function enables using compatible door knob to individually control driver side temperature and fan.
        /// </summary>
        internal static string codingDB_DoorsOnOneSide_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DoorsOnOneSide_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enables DPF (dizel particle filter) regeneration by user command (while driving).
        /// </summary>
        internal static string codingDB_DpfServiceRegenerationWhileDriving_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DpfServiceRegenerationWhileDriving_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forcing DPF (Diesel Particle Filter) service regneration while Driving starts..
        /// </summary>
        internal static string codingDB_DpfServiceRegenerationWhileDriving_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DpfServiceRegenerationWhileDriving_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enables DPF (dizel particle filter) regeneration by user command (while standing)..
        /// </summary>
        internal static string codingDB_DpfServiceRegenerationWhileStanding_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DpfServiceRegenerationWhileStanding_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forcing DPF (Diesel Particle Filter) service regneration while standing starts..
        /// </summary>
        internal static string codingDB_DpfServiceRegenerationWhileStanding_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DpfServiceRegenerationWhileStanding_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver&apos;s door closing and opening control with infotainment system..
        /// </summary>
        internal static string codingDB_DriverDoorComfortClosingAndOpening_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverDoorComfortClosingAndOpening_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver&apos;s door comfort closing and opening.
        /// </summary>
        internal static string codingDB_DriverDoorComfortClosingAndOpening_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverDoorComfortClosingAndOpening_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver door only.
        /// </summary>
        internal static string codingDB_DriverDoorOnly_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverDoorOnly_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver&apos;s door opened.
        /// </summary>
        internal static string codingDB_DriverDoorOpened_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverDoorOpened_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This setting allows disabling windows closing when driver&apos;s door opens right after ignition was turned off..
        /// </summary>
        internal static string codingDB_DriverDoorPowerWindowShutOffDelayAfterIgnitionWasTurnedOffSeconds_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverDoorPowerWindowShutOffDelayAfterIgnitionWasTurnedOffSeconds_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver&apos;s door power window shut off delay after ignition was turned off (seconds).
        /// </summary>
        internal static string codingDB_DriverDoorPowerWindowShutOffDelayAfterIgnitionWasTurnedOffSeconds_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverDoorPowerWindowShutOffDelayAfterIgnitionWasTurnedOffSeconds_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is high speed threshold of driver seat blower fan to mode 1(AUDI:1/2) [m/s]
        ///.
        /// </summary>
        internal static string codingDB_DriverSeatFanLevel1HighThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatFanLevel1HighThreshold_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver seat fan level 1 high speed threshold.
        /// </summary>
        internal static string codingDB_DriverSeatFanLevel1HighThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatFanLevel1HighThreshold_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is low speed threshold of driver seat blower fan to mode 1(AUDI:1/2) [m/s] .
        /// </summary>
        internal static string codingDB_DriverSeatFanLevel1LowThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatFanLevel1LowThreshold_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver seat fan level 1 low speed threshold.
        /// </summary>
        internal static string codingDB_DriverSeatFanLevel1LowThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatFanLevel1LowThreshold_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is high speed threshold of driver seat blower fan to mode 2 [m/s]
        ///.
        /// </summary>
        internal static string codingDB_DriverSeatFanLevel2HighThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatFanLevel2HighThreshold_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver seat level 2 fan level high speed threshold.
        /// </summary>
        internal static string codingDB_DriverSeatFanLevel2HighThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatFanLevel2HighThreshold_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver seat level 2 fan low speed threshold.
        /// </summary>
        internal static string codingDB_DriverSeatFanLevel2LowThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatFanLevel2LowThreshold_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is low speed threshold of driver seat blower fan to mode 2 [m/s]
        ///.
        /// </summary>
        internal static string codingDB_DriverSeatFanLevel2LowThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatFanLevel2LowThreshold_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is high speed threshold of driver seat blower fan mode 3 [m/s]
        ///.
        /// </summary>
        internal static string codingDB_DriverSeatFanLevel3HighThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatFanLevel3HighThreshold_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver seat level 3 fan high speed threshold.
        /// </summary>
        internal static string codingDB_DriverSeatFanLevel3HighThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatFanLevel3HighThreshold_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is low speed threshold of driver seat blower fan mode 3 [m/s]
        ///.
        /// </summary>
        internal static string codingDB_DriverSeatFanLevel3LowThreshold_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatFanLevel3LowThreshold_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver seat fan level 3 low speed threshold with span.
        /// </summary>
        internal static string codingDB_DriverSeatFanLevel3LowThreshold_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatFanLevel3LowThreshold_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is high driver seat heat level1 threshold temperature.
        /// </summary>
        internal static string codingDB_DriverSeatHeatLevel1HighTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatHeatLevel1HighTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver seat heat level 1 high temperature threshold.
        /// </summary>
        internal static string codingDB_DriverSeatHeatLevel1HighTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatHeatLevel1HighTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is low driver seat heat level1 threshold temperature.
        /// </summary>
        internal static string codingDB_DriverSeatHeatLevel1LowTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatHeatLevel1LowTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver seat heat level 1 low temperature threshold.
        /// </summary>
        internal static string codingDB_DriverSeatHeatLevel1LowTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatHeatLevel1LowTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is high driver seat heat level2 threshold temperature.
        /// </summary>
        internal static string codingDB_DriverSeatHeatLevel2HighTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatHeatLevel2HighTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver seat heat level 2 high temperature threshold.
        /// </summary>
        internal static string codingDB_DriverSeatHeatLevel2HighTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatHeatLevel2HighTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is low driver seat heat level2 threshold temperature.
        /// </summary>
        internal static string codingDB_DriverSeatHeatLevel2LowTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatHeatLevel2LowTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver seat heat level 2 low temperature threshold.
        /// </summary>
        internal static string codingDB_DriverSeatHeatLevel2LowTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatHeatLevel2LowTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is high driver seat heat level3 threshold temperature.
        /// </summary>
        internal static string codingDB_DriverSeatHeatLevel3HighTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatHeatLevel3HighTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver seat heat level 3 high temperature threshold.
        /// </summary>
        internal static string codingDB_DriverSeatHeatLevel3HighTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatHeatLevel3HighTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is low driver seat heat level3 threshold temperature.
        /// </summary>
        internal static string codingDB_DriverSeatHeatLevel3LowTemperatureThresholdC_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatHeatLevel3LowTemperatureThresholdC_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver seat heat level 3 low temperature threshold.
        /// </summary>
        internal static string codingDB_DriverSeatHeatLevel3LowTemperatureThresholdC_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DriverSeatHeatLevel3LowTemperatureThresholdC_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving lights always on (lights switch in A positions back to parking lights when Ignition Off).
        /// </summary>
        internal static string codingDB_DrivingLightsByDay_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingLightsByDay_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving lights always on (turned off after ignition off only).
        /// </summary>
        internal static string codingDB_DrivingLightsByDay_Title {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingLightsByDay_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot; on the contrary..
        /// </summary>
        internal static string codingDB_DrivingProfile01AmbientColorAssignment_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile01AmbientColorAssignment_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 1 ambient color assignment ( 1-16) .
        /// </summary>
        internal static string codingDB_DrivingProfile01AmbientColorAssignment_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile01AmbientColorAssignment_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot; and &quot;1-20/0-19&quot; respectively..
        /// </summary>
        internal static string codingDB_DrivingProfile02AmbientColorAssignmentNormal_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile02AmbientColorAssignmentNormal_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 2 ambient color assignment (Normal - 1-16).
        /// </summary>
        internal static string codingDB_DrivingProfile02AmbientColorAssignmentNormal_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile02AmbientColorAssignmentNormal_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variants &quot;1-16&quot; use &quot;0-15&quot;.
        /// </summary>
        internal static string codingDB_DrivingProfile03AmbientColorAssignmentSport_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile03AmbientColorAssignmentSport_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 3 ambient color assignment (Sport - 1-16).
        /// </summary>
        internal static string codingDB_DrivingProfile03AmbientColorAssignmentSport_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile03AmbientColorAssignmentSport_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot; (2-17) and &quot;1-20/0-19&quot; respectively .
        /// </summary>
        internal static string codingDB_DrivingProfile04AmbientColorAssignmentOffRoad_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile04AmbientColorAssignmentOffRoad_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 4 ambient color assignment (Off Road - 2-17).
        /// </summary>
        internal static string codingDB_DrivingProfile04AmbientColorAssignmentOffRoad_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile04AmbientColorAssignmentOffRoad_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot;.
        /// </summary>
        internal static string codingDB_DrivingProfile05AmbientColorAssignmentEco_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile05AmbientColorAssignmentEco_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 5 ambient color assignment (Eco - 1-16).
        /// </summary>
        internal static string codingDB_DrivingProfile05AmbientColorAssignmentEco_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile05AmbientColorAssignmentEco_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot;.
        /// </summary>
        internal static string codingDB_DrivingProfile06AmbientColorAssignment_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile06AmbientColorAssignment_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 6 ambient color assignment (level up).
        /// </summary>
        internal static string codingDB_DrivingProfile06AmbientColorAssignment_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile06AmbientColorAssignment_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot;.
        ///In earlier cars ambient light will be turned off..
        /// </summary>
        internal static string codingDB_DrivingProfile07AmbientColorAssignmentIndividual_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile07AmbientColorAssignmentIndividual_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 7 ambient color assignment (Individual - 1-16).
        /// </summary>
        internal static string codingDB_DrivingProfile07AmbientColorAssignmentIndividual_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile07AmbientColorAssignmentIndividual_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot;.
        ///In later cars the value will be last..
        /// </summary>
        internal static string codingDB_DrivingProfile08AmbientColorAssignment_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile08AmbientColorAssignment_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 8 ambient color assignment.
        /// </summary>
        internal static string codingDB_DrivingProfile08AmbientColorAssignment_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile08AmbientColorAssignment_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot;.
        ///The value is last _16/15.
        ///In earlier car it can be 9 (normal+ambient light is displayed in first).
        ///In some cars there can be only 8 driving profiles and setting &quot;9&quot; doesn&apos;t immitate driving profile 1..
        /// </summary>
        internal static string codingDB_DrivingProfile09AmbientColorAssignment_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile09AmbientColorAssignment_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 9 ambient color assignment.
        /// </summary>
        internal static string codingDB_DrivingProfile09AmbientColorAssignment_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile09AmbientColorAssignment_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars (R8;A7#4G) use 0 on the contrary..
        /// </summary>
        internal static string codingDB_DrivingProfile0AmbientColorAssignmentCarOff_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile0AmbientColorAssignmentCarOff_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 0 ambient color assignment (Car off).
        /// </summary>
        internal static string codingDB_DrivingProfile0AmbientColorAssignmentCarOff_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile0AmbientColorAssignmentCarOff_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 10 ambient color assignment (Snow).
        /// </summary>
        internal static string codingDB_DrivingProfile10AmbientColorAssignmentSnow_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile10AmbientColorAssignmentSnow_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 10 ambient color assignment (Snow).
        /// </summary>
        internal static string codingDB_DrivingProfile10AmbientColorAssignmentSnow_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile10AmbientColorAssignmentSnow_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot;.
        ///The value is last _16/15.
        ///In earlier car (Q3) ambient light will be turned off..
        /// </summary>
        internal static string codingDB_DrivingProfile11AmbientColorAssignmentIndividualOffRoad_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile11AmbientColorAssignmentIndividualOffRoad_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 11 ambient color assignment (Individial - Off Road).
        /// </summary>
        internal static string codingDB_DrivingProfile11AmbientColorAssignmentIndividualOffRoad_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile11AmbientColorAssignmentIndividualOffRoad_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot;.
        ///The value is last _16/15.
        ///In earlier car (or maybe payments service) ambient light will be turned off.
        ///In some cars in can be 18(1-17) because these cars can trigger tire pressure lights with different ambient colors when driving speed exceeds valid threshold. On this models tire pressure lights order, aka driving prifiles order, is not 1-16..
        /// </summary>
        internal static string codingDB_DrivingProfile12AmbientColorAssignment_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile12AmbientColorAssignment_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 12 ambient color assignment.
        /// </summary>
        internal static string codingDB_DrivingProfile12AmbientColorAssignment_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile12AmbientColorAssignment_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot;.
        ///The value is last _16/15.
        ///In earlier car (or maybe payments service) ambient light will be turned off..
        /// </summary>
        internal static string codingDB_DrivingProfile13AmbientColorAssignment_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile13AmbientColorAssignment_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 13 ambient color assignment.
        /// </summary>
        internal static string codingDB_DrivingProfile13AmbientColorAssignment_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile13AmbientColorAssignment_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot;.
        ///The value is last _16/15.
        ///In earlier car (or maybe payments service) ambient light will be turned off..
        /// </summary>
        internal static string codingDB_DrivingProfile14AmbientColorAssignment_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile14AmbientColorAssignment_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 14 ambient color assignment (PHEV2).
        /// </summary>
        internal static string codingDB_DrivingProfile14AmbientColorAssignment_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile14AmbientColorAssignment_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In some cars, instead of variant &quot;1-16&quot; use &quot;0-15&quot;.
        ///The value is last _16/15.
        ///In earlier car (or maybe payments service) ambient light will be turned off..
        /// </summary>
        internal static string codingDB_DrivingProfile15AmbientColorAssignment_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile15AmbientColorAssignment_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving profile 15 ambient color assignment (halt).
        /// </summary>
        internal static string codingDB_DrivingProfile15AmbientColorAssignment_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrivingProfile15AmbientColorAssignment_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forcing DRL diming when turn signal activated and preventing it from blinking..
        /// </summary>
        internal static string codingDB_DrlDimmingFrontDaytimeRunningLightsWhenTurnLightsActiveAudiStyle_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrlDimmingFrontDaytimeRunningLightsWhenTurnLightsActiveAudiStyle_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DRL (Daytime Running Lights) menu in multimedia system..
        /// </summary>
        internal static string codingDB_DrlDrlMenuItemInMultimediaSystemMmi_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrlDrlMenuItemInMultimediaSystemMmi_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning on/turning off DRL (Daytime Running Lights) menu in multimedia system.
        /// </summary>
        internal static string codingDB_DrlMenuInMmi_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrlMenuInMmi_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sidelights mode of DRL will be active and daytime light will be turned-off while parking sensors turned off (not displayed in the list of menu items)..
        /// </summary>
        internal static string codingDB_DrlReduceBrightnessWhenActiveInDrlSidelightsMode_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrlReduceBrightnessWhenActiveInDrlSidelightsMode_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep DRL (Daytime Running Lights) turned off when turn signal left on a while after turning off (unpick the steering switch up/down position after turn signal is turned off)..
        /// </summary>
        internal static string codingDB_DrlSmoothTurnOnDrlAfterTurnSignalWasTurnedOffCompatibilitySkodaSuperbMk3_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrlSmoothTurnOnDrlAfterTurnSignalWasTurnedOffCompatibilitySkodaSuperbMk3_Name" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning off DRL when hand brake activated.
        /// </summary>
        internal static string codingDB_DrlTurnOffDrlWhenParkingBrakeActivated_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrlTurnOffDrlWhenParkingBrakeActivated_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning off DRL in position &quot;Full light is off&quot; of lights switch..
        /// </summary>
        internal static string codingDB_DrlTurnOffWhenLightSwitchInOffPosition_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrlTurnOffWhenLightSwitchInOffPosition_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabling Audi like DRL behavior when all lighting is switched off..
        /// </summary>
        internal static string codingDB_DrlWinkWithTurnLights_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrlWinkWithTurnLights_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DRL wink with turn lights.
        /// </summary>
        internal static string codingDB_DrlWinkWithTurnLights_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DrlWinkWithTurnLights_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This setting is recommended on DSG dq200/dl250e/dq500. Also this setting adapt DSG shifting in case of exceeded clutch temperature..
        /// </summary>
        internal static string codingDB_DsgAdaptationDq200Dq250Dq500_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DsgAdaptationDq200Dq250Dq500_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DSG adaptation dq200/dq250e/dq500.
        /// </summary>
        internal static string codingDB_DsgAdaptationDq200Dq250Dq500_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DsgAdaptationDq200Dq250Dq500_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear DTCs in most of the controll units for most of EU spec cars except for models with 48v mild-hybrid systems..
        /// </summary>
        internal static string codingDB_DtcClearInMostOfUnits_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DtcClearInMostOfUnits_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is feature for US spec. cars and some other non EU spec. cars to support error codes clearing..
        /// </summary>
        internal static string codingDB_DtcClearInMostOfUnits_InnerDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DtcClearInMostOfUnits_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DTC clear in most of the controll units.
        /// </summary>
        internal static string codingDB_DtcClearInMostOfUnits_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DtcClearInMostOfUnits_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This function obscures parking sensor data around vehicle to keep no BSD (blind spot detection) interference..
        /// </summary>
        internal static string codingDB_DynamicLightAssistForCamera3Q0_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DynamicLightAssistForCamera3Q0_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabling dynamic starting assist (hill hold status when up down and push up the gas pedal to start) if needed..
        /// </summary>
        internal static string codingDB_DynamicStartingAssist_Description {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DynamicStartingAssist_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic startinging assist.
        /// </summary>
        internal static string codingDB_DynamicStartingAssist_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_DynamicStartingAssist_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Easy entry .
        /// </summary>
        internal static string codingDB_EasyEntry_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_EasyEntry_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On audi hybrid models EV/ECO drive mode ind. is located in driver gauge. Enable indicator light in this list (chart).
        /// </summary>
        internal static string codingDB_EcoDriveIndicatorLight_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_EcoDriveIndicatorLight_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On audi hybrid models EV/ECO drive mode ind. is located in driver gauge. Enable indicator zone in this list (chart).
        /// </summary>
        internal static string codingDB_EcoDriveIndicatorZone_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_EcoDriveIndicatorZone_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eco drive statistics menu in multimedia system..
        /// </summary>
        internal static string codingDB_EcoDrivingStatisticsDisplayGreenBlueMenu_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_EcoDrivingStatisticsDisplayGreenBlueMenu_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EDS (Eco Driving Support) system settings.
        /// </summary>
        internal static string codingDB_EdsSystemSettings_Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("codingDB_EdsSystemSettings_Name", resourceCulture);
            }
        }
    }
}
