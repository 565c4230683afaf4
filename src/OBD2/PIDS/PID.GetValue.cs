namespace CaltaZo.OBD2.PIDS
{
    public partial class PID
    {
        /// <summary>The reading as text.</summary>
        public virtual string GetValue() => TextValue;

        /// <summary>The reading as text, for a formula's state (custom PIDs add their unit).</summary>
        public virtual string GetValue(CustomPID.FormulaState state) => GetValue();
    }
}
