/*
 * Lists the values a data item can stand for, such as charge, speed, location and time stamp; None
 * is the zero value.
 */
namespace CaltaZo.ABRP
{
    public enum ABRPRoles
    {
        None,
        StateOfCharge,
        StateOfHealth,
        Speed,
        Elevation,
        IsCharging,
        IsFastCharging,
        IsParked,
        Power,
        ExternalTemperature,
        BatteryTemperature,
        Current,
        Voltage,
        Capacity,
        Odometer,
        Latitude,
        Longtitude,
        TimeStampSeconds
    }
}
