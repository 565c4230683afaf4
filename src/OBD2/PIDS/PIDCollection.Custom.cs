namespace CaltaZo.OBD2.PIDS
{
	public partial class PIDCollection
	{
		/// <summary>Empties the collection (the custom PIDs are handed over again after each change).</summary>
		public void Clear() { list.Clear(); byId.Clear(); }
	}
}
