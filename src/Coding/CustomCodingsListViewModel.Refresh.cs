namespace CaltaZo.Coding
{
    public partial class CustomCodingsListViewModel
    {
        /// <summary>Reads the stored list again.</summary>
        public void Refresh()
        {
            Clear();
            Load();
        }
    }
}
