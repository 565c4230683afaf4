namespace CaltaZo.ViewModels
{
    public partial class LiveDataPIDModel
    {
        /// <summary>A model filled by its creator (the dashboard's), beside the live list's constructor.</summary>
        public LiveDataPIDModel() { }
    }
}
