namespace CaltaZo.OBD2.PIDS
{
	public partial class PIDWithFloatValueFormula
	{
		/// <summary>A PID of type T with this PID's identity, limits and formula, read with <paramref name="request"/>.</summary>
		internal T CopyAs<T>(OBDRequest request) where T : PIDWithFloatValueFormula, new()
			=> new T { Id = Id, Name = Name, Unit = Unit, Mode = request.Mode, MinValue = MinValue, MaxValue = MaxValue, Formula = Formula, req = request };
	}
}
