namespace CaltaZo {
    internal partial class Resources {
        /// <summary>
        ///   Looks up a localized string similar to Sensor count at Brightness Point 2.
        /// </summary>
        internal static string codingDB_ScalesDayBrightnessCalibrationPoint2SensorValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesDayBrightnessCalibrationPoint2SensorValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness point 3 - illumination.
        /// </summary>
        internal static string codingDB_ScalesDayBrightnessCalibrationPoint3BrightnessValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesDayBrightnessCalibrationPoint3BrightnessValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor count at Brightness Point 3.
        /// </summary>
        internal static string codingDB_ScalesDayBrightnessCalibrationPoint3SensorValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesDayBrightnessCalibrationPoint3SensorValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness point 4 - illumination.
        /// </summary>
        internal static string codingDB_ScalesDayBrightnessCalibrationPoint4BrightnessValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesDayBrightnessCalibrationPoint4BrightnessValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor count at Brightness Point 4.
        /// </summary>
        internal static string codingDB_ScalesDayBrightnessCalibrationPoint4SensorValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesDayBrightnessCalibrationPoint4SensorValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness point 5 - illumination.
        /// </summary>
        internal static string codingDB_ScalesDayBrightnessCalibrationPoint5BrightnessValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesDayBrightnessCalibrationPoint5BrightnessValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor count at Brightness Point 5.
        /// </summary>
        internal static string codingDB_ScalesDayBrightnessCalibrationPoint5SensorValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesDayBrightnessCalibrationPoint5SensorValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness point 6 - illumination.
        /// </summary>
        internal static string codingDB_ScalesDayBrightnessCalibrationPoint6BrightnessValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesDayBrightnessCalibrationPoint6BrightnessValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor count at Brightness Point 6.
        /// </summary>
        internal static string codingDB_ScalesDayBrightnessCalibrationPoint6SensorValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesDayBrightnessCalibrationPoint6SensorValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness point 1 – illumination.
        /// </summary>
        internal static string codingDB_ScalesNightBrightnessCalibrationPoint1BrightnessValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesNightBrightnessCalibrationPoint1BrightnessValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor count at Brightness Point 1.
        /// </summary>
        internal static string codingDB_ScalesNightBrightnessCalibrationPoint1SensorValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesNightBrightnessCalibrationPoint1SensorValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness point 2 – illumination.
        /// </summary>
        internal static string codingDB_ScalesNightBrightnessCalibrationPoint2BrightnessValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesNightBrightnessCalibrationPoint2BrightnessValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor count at Brightness Point 2.
        /// </summary>
        internal static string codingDB_ScalesNightBrightnessCalibrationPoint2SensorValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesNightBrightnessCalibrationPoint2SensorValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness point 3 - illumination.
        /// </summary>
        internal static string codingDB_ScalesNightBrightnessCalibrationPoint3BrightnessValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesNightBrightnessCalibrationPoint3BrightnessValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor count at Point 3.
        /// </summary>
        internal static string codingDB_ScalesNightBrightnessCalibrationPoint3SensorValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesNightBrightnessCalibrationPoint3SensorValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness point 4 - illumination.
        /// </summary>
        internal static string codingDB_ScalesNightBrightnessCalibrationPoint4BrightnessValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesNightBrightnessCalibrationPoint4BrightnessValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor count at Brightness Point 4.
        /// </summary>
        internal static string codingDB_ScalesNightBrightnessCalibrationPoint4SensorValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesNightBrightnessCalibrationPoint4SensorValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness point 5 - illumination.
        /// </summary>
        internal static string codingDB_ScalesNightBrightnessCalibrationPoint5BrightnessValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesNightBrightnessCalibrationPoint5BrightnessValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor count at Brightness Point 5.
        /// </summary>
        internal static string codingDB_ScalesNightBrightnessCalibrationPoint5SensorValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesNightBrightnessCalibrationPoint5SensorValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness point 6 - illumination.
        /// </summary>
        internal static string codingDB_ScalesNightBrightnessCalibrationPoint6BrightnessValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesNightBrightnessCalibrationPoint6BrightnessValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor count at Brightness Point 6.
        /// </summary>
        internal static string codingDB_ScalesNightBrightnessCalibrationPoint6SensorValue_Name {
            get {
                return ResourceManager.GetString("codingDB_ScalesNightBrightnessCalibrationPoint6SensorValue_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seatbelt warning lamp.
        /// </summary>
        internal static string codingDB_SeatBeltIndicator_Name {
            get {
                return ResourceManager.GetString("codingDB_SeatBeltIndicator_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seat belt alerts.
        /// </summary>
        internal static string codingDB_SeatBeltsAlerts_Name {
            get {
                return ResourceManager.GetString("codingDB_SeatBeltsAlerts_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seat Belts Alerts Style.
        /// </summary>
        internal static string codingDB_SeatBeltsAlertsStyle_Name {
            get {
                return ResourceManager.GetString("codingDB_SeatBeltsAlertsStyle_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning sound - Driver belt.
        /// </summary>
        internal static string codingDB_SeatBeltWarningSoundDriver_Name {
            get {
                return ResourceManager.GetString("codingDB_SeatBeltWarningSoundDriver_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning sound - Passenger belt.
        /// </summary>
        internal static string codingDB_SeatBeltWarningSoundPassenger_Name {
            get {
                return ResourceManager.GetString("codingDB_SeatBeltWarningSoundPassenger_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seat belt - rear seats warning.
        /// </summary>
        internal static string codingDB_SeatBeltWarningSoundRearPassengers_Name {
            get {
                return ResourceManager.GetString("codingDB_SeatBeltWarningSoundRearPassengers_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seat heater performance reduction - both.
        /// </summary>
        internal static string codingDB_SeatHeaterPerformanceReduction_Name {
            get {
                return ResourceManager.GetString("codingDB_SeatHeaterPerformanceReduction_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seat heater performance reduction - driver.
        /// </summary>
        internal static string codingDB_SeatHeaterPerformanceReductionDriver_Name {
            get {
                return ResourceManager.GetString("codingDB_SeatHeaterPerformanceReductionDriver_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seat heater performance reduction - passenger.
        /// </summary>
        internal static string codingDB_SeatHeaterPerformanceReductionPassenger_Name {
            get {
                return ResourceManager.GetString("codingDB_SeatHeaterPerformanceReductionPassenger_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seat Memory_Activation_Trigger.
        /// </summary>
        internal static string codingDB_SeatMemoryActivationTrigger {
            get {
                return ResourceManager.GetString("codingDB_SeatMemoryActivationTrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Phone.
        /// </summary>
        internal static string codingDB_SecondPhone {
            get {
                return ResourceManager.GetString("codingDB_SecondPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm controled by key mechanism.
        /// </summary>
        internal static string codingDB_SecurityAlarmControledByKeyMechanism_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_SecurityAlarmControledByKeyMechanism_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm controled by key mechanism.
        /// </summary>
        internal static string codingDB_SecurityAlarmControledByKeyMechanism_Name {
            get {
                return ResourceManager.GetString("codingDB_SecurityAlarmControledByKeyMechanism_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity.
        /// </summary>
        internal static string codingDB_Sensitive_Name {
            get {
                return ResourceManager.GetString("codingDB_Sensitive_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set service reminder.
        /// </summary>
        internal static string codingDB_ServiceIntervalReminderState_Description {
            get {
                return ResourceManager.GetString("codingDB_ServiceIntervalReminderState_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service interval reminder state.
        /// </summary>
        internal static string codingDB_ServiceIntervalReminderState_Name {
            get {
                return ResourceManager.GetString("codingDB_ServiceIntervalReminderState_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration only allowed in service dealership.
        /// </summary>
        internal static string codingDB_ServiceRegenerationOfParticulateFilterDpfWhileDriving_Description {
            get {
                return ResourceManager.GetString("codingDB_ServiceRegenerationOfParticulateFilterDpfWhileDriving_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Regeneration of particulate filter (DPF) while driving.
        /// </summary>
        internal static string codingDB_ServiceRegenerationOfParticulateFilterDpfWhileDriving_Name {
            get {
                return ResourceManager.GetString("codingDB_ServiceRegenerationOfParticulateFilterDpfWhileDriving_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Short.
        /// </summary>
        internal static string codingDB_Short_Name {
            get {
                return ResourceManager.GetString("codingDB_Short_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show acceleration.
        /// </summary>
        internal static string codingDB_ShowAcceleration_Name {
            get {
                return ResourceManager.GetString("codingDB_ShowAcceleration_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show ambient temperature.
        /// </summary>
        internal static string codingDB_ShowAmbientTemperature_Name {
            get {
                return ResourceManager.GetString("codingDB_ShowAmbientTemperature_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show free space in fuel tank in the dashboard.
        /// </summary>
        internal static string codingDB_ShowFreeSpaceInFuelTankInTheDashboard_Name {
            get {
                return ResourceManager.GetString("codingDB_ShowFreeSpaceInFuelTankInTheDashboard_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show lap timer.
        /// </summary>
        internal static string codingDB_ShowLapTimer_Name {
            get {
                return ResourceManager.GetString("codingDB_ShowLapTimer_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Offroad_Screen in Multimedia System.
        /// </summary>
        internal static string codingDB_ShowOffroadScreenInMultimediaSystem_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_ShowOffroadScreenInMultimediaSystem_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Offroad_Screen in Multimedia System.
        /// </summary>
        internal static string codingDB_ShowOffroadScreenInMultimediaSystem_Name {
            get {
                return ResourceManager.GetString("codingDB_ShowOffroadScreenInMultimediaSystem_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show warning when speed 120 km/h / 75 mph.
        /// </summary>
        internal static string codingDB_ShowWarningWhenSpeed120KmH75Mph_Name {
            get {
                return ResourceManager.GetString("codingDB_ShowWarningWhenSpeed120KmH75Mph_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Side repeater turn on mirror lights with 360 camera-Areaview.
        /// </summary>
        internal static string codingDB_SideMirrorLightsTurnOnWith360CameraAreaview_Description {
            get {
                return ResourceManager.GetString("codingDB_SideMirrorLightsTurnOnWith360CameraAreaview_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to About 360 camera for Skoda Karoq.
        /// </summary>
        internal static string codingDB_SideMirrorLightsTurnOnWith360CameraAreaview_Name {
            get {
                return ResourceManager.GetString("codingDB_SideMirrorLightsTurnOnWith360CameraAreaview_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signal horn.
        /// </summary>
        internal static string codingDB_SignalHorn_Name {
            get {
                return ResourceManager.GetString("codingDB_SignalHorn_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Siren.
        /// </summary>
        internal static string codingDB_Siren_Name {
            get {
                return ResourceManager.GetString("codingDB_Siren_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sound preset will not be displayed when it is not usab….
        /// </summary>
        internal static string codingDB_SkodaOnlyIndividualSoundProcessingPreset_Description {
            get {
                return ResourceManager.GetString("codingDB_SkodaOnlyIndividualSoundProcessingPreset_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Individual&apos; sound processing preset will be shown if reverse gear is not eng….
        /// </summary>
        internal static string codingDB_SkodaOnlyIndividualSoundProcessingPreset_Name {
            get {
                return ResourceManager.GetString("codingDB_SkodaOnlyIndividualSoundProcessingPreset_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smart key location outside passive entry to allow engine start.
        /// </summary>
        internal static string codingDB_SmartKeyLocationToAllowEngineStart_Name {
            get {
                return ResourceManager.GetString("codingDB_SmartKeyLocationToAllowEngineStart_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smart key system.
        /// </summary>
        internal static string codingDB_SmartKeySystem_Name {
            get {
                return ResourceManager.GetString("codingDB_SmartKeySystem_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smooth turn on buttons light.
        /// </summary>
        internal static string codingDB_SmoothTurnOnButtonsLight_Name {
            get {
                return ResourceManager.GetString("codingDB_SmoothTurnOnButtonsLight_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multimedia will not be displayed if keyboard button is clicked.
        /// </summary>
        internal static string codingDB_SmsMenuInMultimedia_Description {
            get {
                return ResourceManager.GetString("codingDB_SmsMenuInMultimedia_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show &lt;&lt;LAST SMS&gt;&gt; in &lt;&lt;Phone menu&gt;&gt;.
        /// </summary>
        internal static string codingDB_SmsMenuInMultimedia_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_SmsMenuInMultimedia_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show &lt;&lt;LAST SMS&gt;&gt; in &lt;&lt;Phone menu&gt;&gt;.
        /// </summary>
        internal static string codingDB_SmsMenuInMultimedia_Name {
            get {
                return ResourceManager.GetString("codingDB_SmsMenuInMultimedia_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Soot entry.
        /// </summary>
        internal static string codingDB_SootEntry {
            get {
                return ResourceManager.GetString("codingDB_SootEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beeps when tailgate is closing/opening with electric actuator.
        /// </summary>
        internal static string codingDB_SoundBeepWhenClosingOpeningTailgateWithElectricActuator_Name {
            get {
                return ResourceManager.GetString("codingDB_SoundBeepWhenClosingOpeningTailgateWithElectricActuator_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beep when opening/closing rear hatch.
        /// </summary>
        internal static string codingDB_SoundBeepWhenOpeningClosingRearHatch_Name {
            get {
                return ResourceManager.GetString("codingDB_SoundBeepWhenOpeningClosingRearHatch_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sound of opening/closing windows using remote key.
        /// </summary>
        internal static string codingDB_SoundBeepWhenOpeningClosingWindowsUsingRemoteKey_Name {
            get {
                return ResourceManager.GetString("codingDB_SoundBeepWhenOpeningClosingWindowsUsingRemoteKey_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sound feedback when HVAC buttons are pressed.
        /// </summary>
        internal static string codingDB_SoundFeedbackWhenHvacButtonsPressed_Description {
            get {
                return ResourceManager.GetString("codingDB_SoundFeedbackWhenHvacButtonsPressed_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sound feedback_ Clima_ Buttons.
        /// </summary>
        internal static string codingDB_SoundFeedbackWhenHvacButtonsPressed_Name {
            get {
                return ResourceManager.GetString("codingDB_SoundFeedbackWhenHvacButtonsPressed_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Presets "Sport","Manual","Concert" will be shown if they&apos;re….
        /// </summary>
        internal static string codingDB_SoundProcessingPreset_Description {
            get {
                return ResourceManager.GetString("codingDB_SoundProcessingPreset_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Sport&apos; and &apos;Manual&apos; presets are available only if vehicle has t….
        /// </summary>
        internal static string codingDB_SoundProcessingPreset_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_SoundProcessingPreset_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This function works only with MIB2 (Need F version or A version. Coding Sect….
        /// </summary>
        internal static string codingDB_SoundProcessingPreset_InnerDescriptionWarningMIB2 {
            get {
                return ResourceManager.GetString("codingDB_SoundProcessingPreset_InnerDescriptionWarningMIB2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sound processing preset.
        /// </summary>
        internal static string codingDB_SoundProcessingPreset_Name {
            get {
                return ResourceManager.GetString("codingDB_SoundProcessingPreset_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hybrid setup is available and customized 3D hybrid sound will be….
        /// </summary>
        internal static string codingDB_SoundSystemTypeMib2_Description {
            get {
                return ResourceManager.GetString("codingDB_SoundSystemTypeMib2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;&lt;Hybrid&gt;&gt; sound setup. If it&apos;s selected then hybrid tone will sound at idle and as….
        /// </summary>
        internal static string codingDB_SoundSystemTypeMib2_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_SoundSystemTypeMib2_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sound system type (MIB2).
        /// </summary>
        internal static string codingDB_SoundSystemTypeMib2_Name {
            get {
                return ResourceManager.GetString("codingDB_SoundSystemTypeMib2_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sound warning when headlights are left turned on.
        /// </summary>
        internal static string codingDB_SoundWarningWhenHeadlightsAreLeftTurnedOn_Name {
            get {
                return ResourceManager.GetString("codingDB_SoundWarningWhenHeadlightsAreLeftTurnedOn_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sound warning when key is out of the car while ignition is on.
        /// </summary>
        internal static string codingDB_SoundWarningWhenKeyIsOutOfTheCarWhileIgnitionIsOn_Name {
            get {
                return ResourceManager.GetString("codingDB_SoundWarningWhenKeyIsOutOfTheCarWhileIgnitionIsOn_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sound warning when key left in the car.
        /// </summary>
        internal static string codingDB_SoundWarningWhenKeyLeftInTheCar_Name {
            get {
                return ResourceManager.GetString("codingDB_SoundWarningWhenKeyLeftInTheCar_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sound warning when sunroof is still open when locking doors.
        /// </summary>
        internal static string codingDB_SoundWarningWhenSunroofIsStillOpenWhenLockingDoors_Name {
            get {
                return ResourceManager.GetString("codingDB_SoundWarningWhenSunroofIsStillOpenWhenLockingDoors_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed warning.
        /// </summary>
        internal static string codingDB_SpeedWarning {
            get {
                return ResourceManager.GetString("codingDB_SpeedWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard front axle pressure x 10 Kpa.
        /// </summary>
        internal static string codingDB_StandardFrontAxlePressureX10Kpa_Description {
            get {
                return ResourceManager.GetString("codingDB_StandardFrontAxlePressureX10Kpa_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front standard pressure can be set to inside tires 2,25 - 2,45 bar for 16-18 inch;.
        /// </summary>
        internal static string codingDB_StandardFrontAxlePressureX10Kpa_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_StandardFrontAxlePressureX10Kpa_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard front axle pressure x 10 Kpa.
        /// </summary>
        internal static string codingDB_StandardFrontAxlePressureX10Kpa_Name {
            get {
                return ResourceManager.GetString("codingDB_StandardFrontAxlePressureX10Kpa_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard rear axle pressure x 10 Kpa.
        /// </summary>
        internal static string codingDB_StandardRearAxlePressureX10Kpa_Description {
            get {
                return ResourceManager.GetString("codingDB_StandardRearAxlePressureX10Kpa_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rear standard pressure can be set to inside tires 2,4 - 2,7 bar for 16-18 inch.
        /// </summary>
        internal static string codingDB_StandardRearAxlePressureX10Kpa_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_StandardRearAxlePressureX10Kpa_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard rear axle pressure x 10 Kpa.
        /// </summary>
        internal static string codingDB_StandardRearAxlePressureX10Kpa_Name {
            get {
                return ResourceManager.GetString("codingDB_StandardRearAxlePressureX10Kpa_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start engine button heartbeat pulsating light.
        /// </summary>
        internal static string codingDB_StartEngineButtonHeartBeatPulsatingLight_Name {
            get {
                return ResourceManager.GetString("codingDB_StartEngineButtonHeartBeatPulsatingLight_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starting vibration reduction (ASR Adaptation).
        /// </summary>
        internal static string codingDB_StartingVibrationReductionAsrAdaptation_Name {
            get {
                return ResourceManager.GetString("codingDB_StartingVibrationReductionAsrAdaptation_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate start-stop function.
        /// </summary>
        internal static string codingDB_StartStopFunction_Description {
            get {
                return ResourceManager.GetString("codingDB_StartStopFunction_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start-stop function.
        /// </summary>
        internal static string codingDB_StartStopFunction_Name {
            get {
                return ResourceManager.GetString("codingDB_StartStopFunction_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start-Stop function deactivation climate unit method.
        /// </summary>
        internal static string codingDB_StartStopFunctionDeactivationClimateUnitMethod_Description {
            get {
                return ResourceManager.GetString("codingDB_StartStopFunctionDeactivationClimateUnitMethod_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start_Stop function deactivation climate unit method.
        /// </summary>
        internal static string codingDB_StartStopFunctionDeactivationClimateUnitMethod_Name {
            get {
                return ResourceManager.GetString("codingDB_StartStopFunctionDeactivationClimateUnitMethod_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start-Stop function deactivation temperature method.
        /// </summary>
        internal static string codingDB_StartStopFunctionDeactivationTemperatureMethod_Description {
            get {
                return ResourceManager.GetString("codingDB_StartStopFunctionDeactivationTemperatureMethod_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start_Stop function deactivation temperature method.
        /// </summary>
        internal static string codingDB_StartStopFunctionDeactivationTemperatureMethod_Name {
            get {
                return ResourceManager.GetString("codingDB_StartStopFunctionDeactivationTemperatureMethod_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start-Stop function deactivation voltage method.
        /// </summary>
        internal static string codingDB_StartStopFunctionDeactivationVoltageMethod_Description {
            get {
                return ResourceManager.GetString("codingDB_StartStopFunctionDeactivationVoltageMethod_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start_Stop function deactivation voltage method.
        /// </summary>
        internal static string codingDB_StartStopFunctionDeactivationVoltageMethod_Name {
            get {
                return ResourceManager.GetString("codingDB_StartStopFunctionDeactivationVoltageMethod_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup_Screen_Page for Multimedia system.
        /// </summary>
        internal static string codingDB_StartupScreenBageForMultimediaSystem_Name {
            get {
                return ResourceManager.GetString("codingDB_StartupScreenBageForMultimediaSystem_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup_Screen_Page for Dashboard.
        /// </summary>
        internal static string codingDB_StartupScreenForDashboard_Description {
            get {
                return ResourceManager.GetString("codingDB_StartupScreenForDashboard_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup_Screen_Page for Dashboard.
        /// </summary>
        internal static string codingDB_StartupScreenForDashboard_Name {
            get {
                return ResourceManager.GetString("codingDB_StartupScreenForDashboard_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup_Screen_Page for Multimedia system.
        /// </summary>
        internal static string codingDB_StartupScreenForMultimediaSystem_Description {
            get {
                return ResourceManager.GetString("codingDB_StartupScreenForMultimediaSystem_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup_Screen_Page for Multimedia.
        /// </summary>
        internal static string codingDB_StartupScreenForMultimediaSystem_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_StartupScreenForMultimediaSystem_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup_Screen_Page for Multimedia.
        /// </summary>
        internal static string codingDB_StartupScreenForMultimediaSystem_Name {
            get {
                return ResourceManager.GetString("codingDB_StartupScreenForMultimediaSystem_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steering mode (byte &lt;&lt;15&gt;&gt;).
        /// </summary>
        internal static string codingDB_SteeringMode_Name {
            get {
                return ResourceManager.GetString("codingDB_SteeringMode_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steering mode selection activation.
        /// </summary>
        internal static string codingDB_SteeringModeSelectionActivation_Name {
            get {
                return ResourceManager.GetString("codingDB_SteeringModeSelectionActivation_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steering wheel heater - 3 levels - 1 level.
        /// </summary>
        internal static string codingDB_SteeringWheelHeater3Levels1Level_Name {
            get {
                return ResourceManager.GetString("codingDB_SteeringWheelHeater3Levels1Level_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steering wheel heater - Level 1 (°C).
        /// </summary>
        internal static string codingDB_SteeringWheelHeatLevel1C_Name {
            get {
                return ResourceManager.GetString("codingDB_SteeringWheelHeatLevel1C_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steering wheel heater - Level 2 (°C).
        /// </summary>
        internal static string codingDB_SteeringWheelHeatLevel2C_Name {
            get {
                return ResourceManager.GetString("codingDB_SteeringWheelHeatLevel2C_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steering wheel heater - Level 3 (°C).
        /// </summary>
        internal static string codingDB_SteeringWheelHeatLevel3C_Name {
            get {
                return ResourceManager.GetString("codingDB_SteeringWheelHeatLevel3C_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop wipers when opening hood.
        /// </summary>
        internal static string codingDB_StopWipersWhenOpeningHood_Name {
            get {
                return ResourceManager.GetString("codingDB_StopWipersWhenOpeningHood_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store air re-circulation settings after power off (Kamiq only).
        /// </summary>
        internal static string codingDB_StoreAirRecirculationSettingsAfterPowerOff_Name {
            get {
                return ResourceManager.GetString("codingDB_StoreAirRecirculationSettingsAfterPowerOff_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Straight ahead brake stabilization.
        /// </summary>
        internal static string codingDB_StraightAheadBrakeStabilization_Name {
            get {
                return ResourceManager.GetString("codingDB_StraightAheadBrakeStabilization_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stripes &apos;eyelashes&apos; in headlights blink with turn signals - Skoda Kodiaq-Karoq with LED headlights.
        /// </summary>
        internal static string codingDB_StripesEyelashesInHeadlightsBlinkWithTurnSignalsSkodaKodiaqKaroqWithLedHeadlights_Name {
            get {
                return ResourceManager.GetString("codingDB_StripesEyelashesInHeadlightsBlinkWithTurnSignalsSkodaKodiaqKaroqWithLedHeadlights_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stripes &apos;eyelashes&apos; in headlights turn on with DRL lights -Skoda Kodiaq/Karoq.
        /// </summary>
        internal static string codingDB_StripesEyelashesInHeadlightsTurnOnWithDrlLightsSkodaKodiaqKaroq_Name {
            get {
                return ResourceManager.GetString("codingDB_StripesEyelashesInHeadlightsTurnOnWithDrlLightsSkodaKodiaqKaroq_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup screen for Bolero.
        /// </summary>
        internal static string codingDB_SwingBoleroStartupScreen_Description {
            get {
                return ResourceManager.GetString("codingDB_SwingBoleroStartupScreen_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swing bolero startup screen.
        /// </summary>
        internal static string codingDB_SwingBoleroStartupScreen_Name {
            get {
                return ResourceManager.GetString("codingDB_SwingBoleroStartupScreen_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switch off speed for Parking Assist x 5 km/h.
        /// </summary>
        internal static string codingDB_SwitchOffSpeedForParkingAssistKmH_Name {
            get {
                return ResourceManager.GetString("codingDB_SwitchOffSpeedForParkingAssistKmH_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switch on reading lights when opening doors.
        /// </summary>
        internal static string codingDB_SwitchOnReadingLightsWhenOpeningDoors_Name {
            get {
                return ResourceManager.GetString("codingDB_SwitchOnReadingLightsWhenOpeningDoors_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synchronous mirrors adjusting.
        /// </summary>
        internal static string codingDB_SynchronousMirrorsAdjustmentMenuInMmi_Name {
            get {
                return ResourceManager.GetString("codingDB_SynchronousMirrorsAdjustmentMenuInMmi_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tailgate easy closing (locking car after using Easy close button).
        /// </summary>
        internal static string codingDB_TailgateEasyClosingLockingCarAfterUsingEasyCloseButton_Name {
            get {
                return ResourceManager.GetString("codingDB_TailgateEasyClosingLockingCarAfterUsingEasyCloseButton_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tailgate opening and closing from key fob.
        /// </summary>
        internal static string codingDB_TailgateOpeningAndClosingFromKeyFob_Name {
            get {
                return ResourceManager.GetString("codingDB_TailgateOpeningAndClosingFromKeyFob_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Teardrop mode additional wipers pass on rear wiper glass.
        /// </summary>
        internal static string codingDB_TeardropModeAdditionalWipersPassOnTheRearGlass_Name {
            get {
                return ResourceManager.GetString("codingDB_TeardropModeAdditionalWipersPassOnTheRearGlass_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Teardrop mode additional wipers pass on wind shield.
        /// </summary>
        internal static string codingDB_TeardropModeAdditionalWipersPassOnTheWindshield_Name {
            get {
                return ResourceManager.GetString("codingDB_TeardropModeAdditionalWipersPassOnTheWindshield_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature adjustment for hot countries.
        /// </summary>
        internal static string codingDB_TemperatureAdjustmentForHotCountries_Name {
            get {
                return ResourceManager.GetString("codingDB_TemperatureAdjustmentForHotCountries_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature dial calibration.
        /// </summary>
        internal static string codingDB_TemperatureDialCalibration_Name {
            get {
                return ResourceManager.GetString("codingDB_TemperatureDialCalibration_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature threshold of activation of fresh air blower.
        /// </summary>
        internal static string codingDB_TemperatureThresholdForActivationOfFreshAirBlowerOnlyForCarsWithAdditionalHeaterWebasto_Description {
            get {
                return ResourceManager.GetString("codingDB_TemperatureThresholdForActivationOfFreshAirBlowerOnlyForCarsWithAdditionalHeaterWebasto_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature threshold for activation of fresh air blower (only for cars with additional heater 
        ///&quot;Webasto&quot;).
        /// </summary>
        internal static string codingDB_TemperatureThresholdForActivationOfFreshAirBlowerOnlyForCarsWithAdditionalHeaterWebasto_Name {
            get {
                return ResourceManager.GetString("codingDB_TemperatureThresholdForActivationOfFreshAirBlowerOnlyForCarsWithAdditionalHeaterWebasto_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test pointers at engine start.
        /// </summary>
        internal static string codingDB_TestPointersAtEngineStart_Name {
            get {
                return ResourceManager.GetString("codingDB_TestPointersAtEngineStart_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermal Load.
        /// </summary>
        internal static string codingDB_ThermalLoad {
            get {
                return ResourceManager.GetString("codingDB_ThermalLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This feature is not supported in 2021 model year cars. Dont use it on such cars!.
        /// </summary>
        internal static string codingDB_ThisFeatureIsNotSupportedIn2021ModelYearCarsDontUseItOnSuchCars_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_ThisFeatureIsNotSupportedIn2021ModelYearCarsDontUseItOnSuchCars_InnerDescrip" +
                        "tion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Throttle adaptation of engine control unit (ECU). Need for correct work of cruise control for closing and opening throttle valve. After adaptation - cruise go better.
        /// </summary>
        internal static string codingDB_ThrottleAdaptation_Description {
            get {
                return ResourceManager.GetString("codingDB_ThrottleAdaptation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Throttle adaptation.
        /// </summary>
        internal static string codingDB_ThrottleAdaptation_Name {
            get {
                return ResourceManager.GetString("codingDB_ThrottleAdaptation_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time format 24/12.
        /// </summary>
        internal static string codingDB_TimeFormat2412_Name {
            get {
                return ResourceManager.GetString("codingDB_TimeFormat2412_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After 7 days from last service(oil change), service reminder (wrench with!) will be shown in dashboard.
        /// </summary>
        internal static string codingDB_TimeSinceLastServiceDays_Description {
            get {
                return ResourceManager.GetString("codingDB_TimeSinceLastServiceDays_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time since last service (oil change) [Days].
        /// </summary>
        internal static string codingDB_TimeSinceLastServiceDays_Name {
            get {
                return ResourceManager.GetString("codingDB_TimeSinceLastServiceDays_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time since last service or inspection [Days].
        /// </summary>
        internal static string codingDB_TimeSinceLastTimeDependentInspectionDays_Name {
            get {
                return ResourceManager.GetString("codingDB_TimeSinceLastTimeDependentInspectionDays_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time to dim interior lights.
        /// </summary>
        internal static string codingDB_TimeToDimInteriorLights_Name {
            get {
                return ResourceManager.GetString("codingDB_TimeToDimInteriorLights_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tsc.
        /// </summary>
        internal static string codingDB_TorqueSteeringCompensationTsc_Name {
            get {
                return ResourceManager.GetString("codingDB_TorqueSteeringCompensationTsc_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TpmsMenuInDashboard.
        /// </summary>
        internal static string codingDB_TpmsMenuInDashboard_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_TpmsMenuInDashboard_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TPMS menu in dashboard.
        /// </summary>
        internal static string codingDB_TpmsMenuInDashboard_Name {
            get {
                return ResourceManager.GetString("codingDB_TpmsMenuInDashboard_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TpmsMenuInMultimediaSystem.
        /// </summary>
        internal static string codingDB_TpmsMenuInMultimediaSystem_InnerDescription {
            get {
                return ResourceManager.GetString("codingDB_TpmsMenuInMultimediaSystem_InnerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TPMS menu in multimedia system.
        /// </summary>
        internal static string codingDB_TpmsMenuInMultimediaSystem_Name {
            get {
                return ResourceManager.GetString("codingDB_TpmsMenuInMultimediaSystem_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer fuel pump test.
        /// </summary>
        internal static string codingDB_TransferFuelPumpTest_Description {
            get {
                return ResourceManager.GetString("codingDB_TransferFuelPumpTest_Description", resourceCulture);
            }
        }
    }
}
