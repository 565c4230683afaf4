namespace CaltaZo.Enums
{
    public partial class Unit
    {
        /// <summary>The quantity a unit measures.</summary>
        public enum Type { NONE, SPEED, TEMPERATURE, PRESSURE, PERCENT, RPM, VOLTAGE, CURRENT, DISTANCE, TIME, MASS_FLOW, ANGLE }
    }
}
