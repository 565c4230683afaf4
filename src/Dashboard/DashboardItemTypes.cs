namespace CaltaZo.Dashboard
{
    /// <summary>What a dashboard tile measures; CUSTOM is a tile for any chosen PID.</summary>
    public enum DashboardItemTypes
    {
        CUSTOM, FUEL, SPEED, DYNO, FORCE, GEAR, TEMPERATURE, PRESSURE, TIME, VOLTAGE, LOAD, MAP, MAF, RPM, FUELDUTY, RUNTIME,
        APEDAL, BPEDAL, ENGINE, BATTERY, BATTERYMAIN, BATTERYTEMP, SPEED2, KMRESERV, BATTERYSCANNER, OIL, TEMPERATURE2, KEYOGN,
        FUELMETR, FUELMETRPB, FUELLEVEL, FUELLEVELPB, OILLEVEL, OILMETR, OILMETRPB, OILLEVELPB, COOLTEMP, COOLLEVEL, COOLLEVELPB,
        INTAKETEMP, TIMING, BRAKEPRESS, ENGLOAD, TORQUE, TORQUEREQ, PEDALPOS, POWER100KM, POWERKMH, THROTTLE, ENGOILTEMP, HEALTH
    }

    /// <summary>How a tile shows its value: the gauge view that DashboardItem puts inside it.</summary>
    public enum ChartItemTypes
    {
        Gauge, GaugeVar2, GaugeVar3, LinearProgress, CircularProgress, Indicator, Text, TextHorizontal, PidDashboardChart, MultiChart, BarChart, Action, HORSEDYNO
    }

    public interface IDashboardItem
    {
        void Start();
        void Stop();
    }
}
