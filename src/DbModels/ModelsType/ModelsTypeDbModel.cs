namespace CaltaZo.DbModels.ModelsType
{
    /// <summary>An item of a saved data set: a trouble code or a parameter.</summary>
    public partial class ModelsTypeDbModel
    {
    }
}
