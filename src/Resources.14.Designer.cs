namespace CaltaZo
{
    internal partial class Resources
    {
        internal static string PID_0925_2 => ResourceManager.GetString("PID_0925_2", resourceCulture);

        internal static string PID_0925_3 => ResourceManager.GetString("PID_0925_3", resourceCulture);

        internal static string PID_0926 => ResourceManager.GetString("PID_0926", resourceCulture);

        internal static string PID_0926_0 => ResourceManager.GetString("PID_0926_0", resourceCulture);

        internal static string PID_0926_1 => ResourceManager.GetString("PID_0926_1", resourceCulture);

        internal static string PID_0926_2 => ResourceManager.GetString("PID_0926_2", resourceCulture);

        internal static string PID_0926_3 => ResourceManager.GetString("PID_0926_3", resourceCulture);

        internal static string PID_0927 => ResourceManager.GetString("PID_0927", resourceCulture);

        internal static string PID_0927_0 => ResourceManager.GetString("PID_0927_0", resourceCulture);

        internal static string PID_0927_1 => ResourceManager.GetString("PID_0927_1", resourceCulture);

        internal static string PID_0927_2 => ResourceManager.GetString("PID_0927_2", resourceCulture);

        internal static string PID_0927_3 => ResourceManager.GetString("PID_0927_3", resourceCulture);

        internal static string PID_0928 => ResourceManager.GetString("PID_0928", resourceCulture);

        internal static string PID_0928_0 => ResourceManager.GetString("PID_0928_0", resourceCulture);

        internal static string PID_0928_1 => ResourceManager.GetString("PID_0928_1", resourceCulture);

        internal static string PID_0928_2 => ResourceManager.GetString("PID_0928_2", resourceCulture);

        internal static string PID_0928_3 => ResourceManager.GetString("PID_0928_3", resourceCulture);

        internal static string PID_0929 => ResourceManager.GetString("PID_0929", resourceCulture);

        internal static string PID_0929_0 => ResourceManager.GetString("PID_0929_0", resourceCulture);

        internal static string PID_0929_1 => ResourceManager.GetString("PID_0929_1", resourceCulture);

        internal static string PID_0929_2 => ResourceManager.GetString("PID_0929_2", resourceCulture);

        internal static string PID_0929_3 => ResourceManager.GetString("PID_0929_3", resourceCulture);

        internal static string PID_092A => ResourceManager.GetString("PID_092A", resourceCulture);

        internal static string PID_092A_0 => ResourceManager.GetString("PID_092A_0", resourceCulture);

        internal static string PID_092A_1 => ResourceManager.GetString("PID_092A_1", resourceCulture);

        internal static string PID_092A_2 => ResourceManager.GetString("PID_092A_2", resourceCulture);

        internal static string PID_092A_3 => ResourceManager.GetString("PID_092A_3", resourceCulture);

        internal static string PID_1A91 => ResourceManager.GetString("PID_1A91", resourceCulture);

        internal static string PID_1A92 => ResourceManager.GetString("PID_1A92", resourceCulture);

        internal static string PID_1A93 => ResourceManager.GetString("PID_1A93", resourceCulture);

        internal static string PID_1A94 => ResourceManager.GetString("PID_1A94", resourceCulture);

        internal static string PID_1A95 => ResourceManager.GetString("PID_1A95", resourceCulture);

        internal static string PID_1A96 => ResourceManager.GetString("PID_1A96", resourceCulture);

        internal static string PID_1A97 => ResourceManager.GetString("PID_1A97", resourceCulture);

        internal static string PID_1A98 => ResourceManager.GetString("PID_1A98", resourceCulture);

        internal static string PID_1A99 => ResourceManager.GetString("PID_1A99", resourceCulture);

        internal static string PID_4WD_BATTERY_VOLTAGE => ResourceManager.GetString("PID_4WD_BATTERY_VOLTAGE", resourceCulture);

        internal static string PID_4WD_BATTERY_VOLTAGE_Short => ResourceManager.GetString("PID_4WD_BATTERY_VOLTAGE_Short", resourceCulture);

        internal static string PID_4WD_CLUTCH => ResourceManager.GetString("PID_4WD_CLUTCH", resourceCulture);

        internal static string PID_4WD_CLUTCH_Short => ResourceManager.GetString("PID_4WD_CLUTCH_Short", resourceCulture);

        internal static string PID_4WD_ERROR => ResourceManager.GetString("PID_4WD_ERROR", resourceCulture);

        internal static string PID_4WD_HEAT => ResourceManager.GetString("PID_4WD_HEAT", resourceCulture);

        internal static string PID_4WD_HEAT_Short => ResourceManager.GetString("PID_4WD_HEAT_Short", resourceCulture);

        internal static string PID_4WD_LOCK => ResourceManager.GetString("PID_4WD_LOCK", resourceCulture);

        internal static string PID_4WD_LOCK_Short => ResourceManager.GetString("PID_4WD_LOCK_Short", resourceCulture);

        internal static string PID_4WD_PRESSURE => ResourceManager.GetString("PID_4WD_PRESSURE", resourceCulture);

        internal static string PID_4WD_PRESSURE_Short => ResourceManager.GetString("PID_4WD_PRESSURE_Short", resourceCulture);

        internal static string PID_4WD_SUPPLY_VOLTAGE => ResourceManager.GetString("PID_4WD_SUPPLY_VOLTAGE", resourceCulture);

        internal static string PID_4WD_SUPPLY_VOLTAGE_Short => ResourceManager.GetString("PID_4WD_SUPPLY_VOLTAGE_Short", resourceCulture);

        internal static string PID_4WD_TORQUE => ResourceManager.GetString("PID_4WD_TORQUE", resourceCulture);

        internal static string PID_4WD_TORQUE_Short => ResourceManager.GetString("PID_4WD_TORQUE_Short", resourceCulture);

        internal static string PID_AC_CLUTCH => ResourceManager.GetString("PID_AC_CLUTCH", resourceCulture);

        internal static string PID_AC_CLUTCH_Short => ResourceManager.GetString("PID_AC_CLUTCH_Short", resourceCulture);

        internal static string PID_ACCELERATION => ResourceManager.GetString("PID_ACCELERATION", resourceCulture);

        internal static string PID_ACCELERATOR_POSITION_VOLTAGE => ResourceManager.GetString("PID_ACCELERATOR_POSITION_VOLTAGE", resourceCulture);

        internal static string PID_AccelerometerForceSumm => ResourceManager.GetString("PID_AccelerometerForceSumm", resourceCulture);

        internal static string PID_ADDITION_IDLE_CORRECTION => ResourceManager.GetString("PID_ADDITION_IDLE_CORRECTION", resourceCulture);

        internal static string PID_AIR_NORMAL_LEAK => ResourceManager.GetString("PID_AIR_NORMAL_LEAK", resourceCulture);

        internal static string PID_AIR_USED_PER_STROKE => ResourceManager.GetString("PID_AIR_USED_PER_STROKE", resourceCulture);

        internal static string PID_ALTITUDE_CORRECTION => ResourceManager.GetString("PID_ALTITUDE_CORRECTION", resourceCulture);

        internal static string PID_ALTITUDE_CORRECTION_ADAPTED => ResourceManager.GetString("PID_ALTITUDE_CORRECTION_ADAPTED", resourceCulture);

        internal static string PID_AT_COMMANDED_GEAR => ResourceManager.GetString("PID_AT_COMMANDED_GEAR", resourceCulture);

        internal static string PID_AT_COMMANDED_GEAR_Short => ResourceManager.GetString("PID_AT_COMMANDED_GEAR_Short", resourceCulture);

        internal static string PID_AT_CURRENT_GEAR => ResourceManager.GetString("PID_AT_CURRENT_GEAR", resourceCulture);

        internal static string PID_AT_CURRENT_GEAR_Short => ResourceManager.GetString("PID_AT_CURRENT_GEAR_Short", resourceCulture);

        internal static string PID_AT_OUTPUT_SPEED => ResourceManager.GetString("PID_AT_OUTPUT_SPEED", resourceCulture);

        internal static string PID_AT_OUTPUT_SPEED_Short => ResourceManager.GetString("PID_AT_OUTPUT_SPEED_Short", resourceCulture);

        internal static string PID_AT_SELECTOR => ResourceManager.GetString("PID_AT_SELECTOR", resourceCulture);

        internal static string PID_AT_TC_LOCK => ResourceManager.GetString("PID_AT_TC_LOCK", resourceCulture);

        internal static string PID_AT_TC_LOCK_Short => ResourceManager.GetString("PID_AT_TC_LOCK_Short", resourceCulture);

        internal static string PID_AT_TC_SLIP => ResourceManager.GetString("PID_AT_TC_SLIP", resourceCulture);

        internal static string PID_AT_TC_SLIP_Short => ResourceManager.GetString("PID_AT_TC_SLIP_Short", resourceCulture);

        internal static string PID_AT_TURBINE_SPEED => ResourceManager.GetString("PID_AT_TURBINE_SPEED", resourceCulture);

        internal static string PID_AT_TURBINE_SPEED_Short => ResourceManager.GetString("PID_AT_TURBINE_SPEED_Short", resourceCulture);

        internal static string PID_ATF_TEMPERATURE => ResourceManager.GetString("PID_ATF_TEMPERATURE", resourceCulture);

        internal static string PID_ATF_TEMPERATURE_Short => ResourceManager.GetString("PID_ATF_TEMPERATURE_Short", resourceCulture);

        internal static string PID_ATRV => ResourceManager.GetString("PID_ATRV", resourceCulture);

        internal static string PID_ATRV_Short => ResourceManager.GetString("PID_ATRV_Short", resourceCulture);

        internal static string PID_AvgFuelConsumption => ResourceManager.GetString("PID_AvgFuelConsumption", resourceCulture);

        internal static string PID_AvgFuelConsumption_KM_L => ResourceManager.GetString("PID_AvgFuelConsumption_KM_L", resourceCulture);

        internal static string PID_AvgFuelConsumption_Short => ResourceManager.GetString("PID_AvgFuelConsumption_Short", resourceCulture);

        internal static string PID_BRAKE_PEDAL => ResourceManager.GetString("PID_BRAKE_PEDAL", resourceCulture);

        internal static string PID_BRAKE_PEDAL_Short => ResourceManager.GetString("PID_BRAKE_PEDAL_Short", resourceCulture);

        internal static string PID_CalculatedAvgSpeed => ResourceManager.GetString("PID_CalculatedAvgSpeed", resourceCulture);

        internal static string PID_CalculatedAvgSpeedGPS => ResourceManager.GetString("PID_CalculatedAvgSpeedGPS", resourceCulture);

        internal static string PID_CalculatedAvgSpeedGPS_Short => ResourceManager.GetString("PID_CalculatedAvgSpeedGPS_Short", resourceCulture);

        internal static string PID_CalculatedBoost => ResourceManager.GetString("PID_CalculatedBoost", resourceCulture);

        internal static string PID_CalculatedBoostFromMAF => ResourceManager.GetString("PID_CalculatedBoostFromMAF", resourceCulture);

        internal static string PID_CalculatedInstantFuelConsumption => ResourceManager.GetString("PID_CalculatedInstantFuelConsumption", resourceCulture);

        internal static string PID_CalculatedInstantFuelConsumption_KM_L => ResourceManager.GetString("PID_CalculatedInstantFuelConsumption_KM_L", resourceCulture);

        internal static string PID_CalculatedInstantFuelConsumption_Short => ResourceManager.GetString("PID_CalculatedInstantFuelConsumption_Short", resourceCulture);

        internal static string PID_CalculatedInstantFuelRate => ResourceManager.GetString("PID_CalculatedInstantFuelRate", resourceCulture);

        internal static string PID_CalculatedInstantFuelRate_Short => ResourceManager.GetString("PID_CalculatedInstantFuelRate_Short", resourceCulture);

        internal static string PID_CalculatedInstantFuelRate2 => ResourceManager.GetString("PID_CalculatedInstantFuelRate2", resourceCulture);

        internal static string PID_Catalyst_Old_Factor => ResourceManager.GetString("PID_Catalyst_Old_Factor", resourceCulture);

        internal static string PID_CO_CORRECTION => ResourceManager.GetString("PID_CO_CORRECTION", resourceCulture);

        internal static string PID_COMMANDED_ENGINE_IDLE_RPM => ResourceManager.GetString("PID_COMMANDED_ENGINE_IDLE_RPM", resourceCulture);

        internal static string PID_COMMANDED_ENGINE_RPM => ResourceManager.GetString("PID_COMMANDED_ENGINE_RPM", resourceCulture);

        internal static string PID_CONTROLLED_LAMBDA => ResourceManager.GetString("PID_CONTROLLED_LAMBDA", resourceCulture);

        internal static string PID_COOLANT_TEMP_SENSOR_VOLTAGE => ResourceManager.GetString("PID_COOLANT_TEMP_SENSOR_VOLTAGE", resourceCulture);

        internal static string PID_CurrentmA => ResourceManager.GetString("PID_CurrentmA", resourceCulture);

        internal static string PID_CVVT_TEMPERATURE => ResourceManager.GetString("PID_CVVT_TEMPERATURE", resourceCulture);

        internal static string PID_CVVT_TEMPERATURE_Short => ResourceManager.GetString("PID_CVVT_TEMPERATURE_Short", resourceCulture);

        internal static string PID_Cycle_Consumption => ResourceManager.GetString("PID_Cycle_Consumption", resourceCulture);

        internal static string PID_CYCLIC_AIR_FILL => ResourceManager.GetString("PID_CYCLIC_AIR_FILL", resourceCulture);

        internal static string PID_CYCLIC_FUEL_FILL => ResourceManager.GetString("PID_CYCLIC_FUEL_FILL", resourceCulture);

        internal static string PID_DistanceToEmpty => ResourceManager.GetString("PID_DistanceToEmpty", resourceCulture);

        internal static string PID_DistanceToEmpty_Short => ResourceManager.GetString("PID_DistanceToEmpty_Short", resourceCulture);

        internal static string PID_EconmizerFSSandThrottlePosition => ResourceManager.GetString("PID_EconmizerFSSandThrottlePosition", resourceCulture);

        internal static string PID_EconomizerFSSandTimingAdvance => ResourceManager.GetString("PID_EconomizerFSSandTimingAdvance", resourceCulture);

        internal static string PID_ECU_REPROG_COUNT => ResourceManager.GetString("PID_ECU_REPROG_COUNT", resourceCulture);

        internal static string PID_EGR_VALVE_DUTY => ResourceManager.GetString("PID_EGR_VALVE_DUTY", resourceCulture);

        internal static string PID_EGR_VALVE_DUTY_Short => ResourceManager.GetString("PID_EGR_VALVE_DUTY_Short", resourceCulture);

        internal static string PID_EGT => ResourceManager.GetString("PID_EGT", resourceCulture);

        internal static string PID_EGT_Short => ResourceManager.GetString("PID_EGT_Short", resourceCulture);

        internal static string pid_Empty => ResourceManager.GetString("pid_Empty", resourceCulture);

        internal static string PID_ENGINE_COOLANT_SENSOR_VOLTAGE => ResourceManager.GetString("PID_ENGINE_COOLANT_SENSOR_VOLTAGE", resourceCulture);

        internal static string PID_ENGINE_COOLANT_TEMP_ON_START => ResourceManager.GetString("PID_ENGINE_COOLANT_TEMP_ON_START", resourceCulture);

        internal static string PID_ENGINE_OIL_LEVEL => ResourceManager.GetString("PID_ENGINE_OIL_LEVEL", resourceCulture);

        internal static string PID_ENGINE_RPM_IDLE => ResourceManager.GetString("PID_ENGINE_RPM_IDLE", resourceCulture);

        internal static string PID_EquivalenceRatio => ResourceManager.GetString("PID_EquivalenceRatio", resourceCulture);

        internal static string PID_EVAP_FUEL_CONCENTRATION => ResourceManager.GetString("PID_EVAP_FUEL_CONCENTRATION", resourceCulture);

        internal static string PID_FAN_OFF => ResourceManager.GetString("PID_FAN_OFF", resourceCulture);

        internal static string PID_FAN_ON => ResourceManager.GetString("PID_FAN_ON", resourceCulture);

        internal static string PID_FL_WHEEL_SPEED => ResourceManager.GetString("PID_FL_WHEEL_SPEED", resourceCulture);

        internal static string PID_FL_WHEEL_SPEED_Short => ResourceManager.GetString("PID_FL_WHEEL_SPEED_Short", resourceCulture);

        internal static string PID_FLWHEEL => ResourceManager.GetString("PID_FLWHEEL", resourceCulture);

        internal static string PID_FLWHEEL_Short => ResourceManager.GetString("PID_FLWHEEL_Short", resourceCulture);

        internal static string PID_FR_WHEEL_SPEED => ResourceManager.GetString("PID_FR_WHEEL_SPEED", resourceCulture);

        internal static string PID_FR_WHEEL_SPEED_Short => ResourceManager.GetString("PID_FR_WHEEL_SPEED_Short", resourceCulture);

        internal static string PID_FreeSpaceInFuelTank => ResourceManager.GetString("PID_FreeSpaceInFuelTank", resourceCulture);

        internal static string PID_FreezeFrameDTC => ResourceManager.GetString("PID_FreezeFrameDTC", resourceCulture);

        internal static string PID_FRWHEEL => ResourceManager.GetString("PID_FRWHEEL", resourceCulture);

        internal static string PID_FRWHEEL_Short => ResourceManager.GetString("PID_FRWHEEL_Short", resourceCulture);

        internal static string PID_FSS_ClosedButFail => ResourceManager.GetString("PID_FSS_ClosedButFail", resourceCulture);

        internal static string PID_FSS_ClosedOK => ResourceManager.GetString("PID_FSS_ClosedOK", resourceCulture);

        internal static string PID_FSS_OpenLoadOrFuelCut => ResourceManager.GetString("PID_FSS_OpenLoadOrFuelCut", resourceCulture);

        internal static string PID_FSS_OpenLoopFail => ResourceManager.GetString("PID_FSS_OpenLoopFail", resourceCulture);

        internal static string PID_FSS_OpenLoopLowTemp => ResourceManager.GetString("PID_FSS_OpenLoopLowTemp", resourceCulture);

        internal static string PID_FUEL_CONSUMPTION_CYCLIC => ResourceManager.GetString("PID_FUEL_CONSUMPTION_CYCLIC", resourceCulture);

        internal static string PID_FUEL_CUT => ResourceManager.GetString("PID_FUEL_CUT", resourceCulture);

        internal static string PID_FUEL_CUT_Short => ResourceManager.GetString("PID_FUEL_CUT_Short", resourceCulture);

        internal static string PID_FUEL_RAIL_PRESSURE => ResourceManager.GetString("PID_FUEL_RAIL_PRESSURE", resourceCulture);

        internal static string PID_FUEL_RAIL_PRESSURE_Short => ResourceManager.GetString("PID_FUEL_RAIL_PRESSURE_Short", resourceCulture);

        internal static string PID_FUEL_RAIL_VALVE_DUTY => ResourceManager.GetString("PID_FUEL_RAIL_VALVE_DUTY", resourceCulture);

        internal static string PID_FUEL_RAIL_VALVE_DUTY_Short => ResourceManager.GetString("PID_FUEL_RAIL_VALVE_DUTY_Short", resourceCulture);

        internal static string PID_FUEL_TEMPERATURE => ResourceManager.GetString("PID_FUEL_TEMPERATURE", resourceCulture);

        internal static string PID_FUEL_TEMPERATURE_Short => ResourceManager.GetString("PID_FUEL_TEMPERATURE_Short", resourceCulture);

        internal static string PID_FuelMoney => ResourceManager.GetString("PID_FuelMoney", resourceCulture);

        internal static string PID_FuelSystemStatusFuelConsumption => ResourceManager.GetString("PID_FuelSystemStatusFuelConsumption", resourceCulture);

        internal static string PID_FuelVolume => ResourceManager.GetString("PID_FuelVolume", resourceCulture);

        internal static string PID_GENERATOR => ResourceManager.GetString("PID_GENERATOR", resourceCulture);

        internal static string PID_GLOW_PLUG_DUTY => ResourceManager.GetString("PID_GLOW_PLUG_DUTY", resourceCulture);

        internal static string PID_GLOW_PLUG_DUTY_Short => ResourceManager.GetString("PID_GLOW_PLUG_DUTY_Short", resourceCulture);

        internal static string PID_GPSAltitude => ResourceManager.GetString("PID_GPSAltitude", resourceCulture);

        internal static string PID_GPSSpeed => ResourceManager.GetString("PID_GPSSpeed", resourceCulture);

        internal static string PID_GPSSpeed_Short => ResourceManager.GetString("PID_GPSSpeed_Short", resourceCulture);

        internal static string PID_GyrometerForceSumm => ResourceManager.GetString("PID_GyrometerForceSumm", resourceCulture);

        internal static string PID_GyrometerX => ResourceManager.GetString("PID_GyrometerX", resourceCulture);

        internal static string PID_GyrometerY => ResourceManager.GetString("PID_GyrometerY", resourceCulture);
    }
}
