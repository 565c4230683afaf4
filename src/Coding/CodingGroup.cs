/*
 * Sorts coding items into categories by car area or task, such as lights, seats, doors, service
 * procedures and backups; Other is the zero value, so a group left unset reads as Other.
 */
namespace CaltaZo.Coding
{
    public enum CodingGroup
    {
        Other,
        Assistance,
        Brakes,
        Boot,
        Climate,
        Dashboard,
        EngineAndPowertrain,
        ExteriorLights,
        InteriorLights,
        Multimedia,
        Mirrors,
        Roof,
        Seats,
        SoundsAndAlarms,
        Washer,
        ManualLightConfiguration,
        ServiceProcedures,
        LongCoding,
        Doors,
        TPMS,
        AntiTheftAlarm,
        FeedbackSignals,
        DashboardDimming,
        MultimediaSoundQuality,
        DatasetDump,
        BackupCreator,
        ServiceReminderReset,
        ParkingSensors,
        Windows,
        Battery,
        AWD,
        Suspension,
        SFD
    }
}
