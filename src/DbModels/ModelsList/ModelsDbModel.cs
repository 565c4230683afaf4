namespace CaltaZo.DbModels.ModelsList
{
    /// <summary>A report of a data set: its title, the names of its actions and the file it goes to.</summary>
    public partial class ModelsDbModel
    {
        public string Name { get; set; }
        public string BtnClear { get; set; }
        public string BtnRead { get; set; }
        public string Path { get; set; }
    }
}
