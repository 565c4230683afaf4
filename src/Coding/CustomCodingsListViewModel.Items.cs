using System.Collections.ObjectModel;

namespace CaltaZo.Coding
{
    public partial class CustomCodingsListViewModel
    {
        /// <summary>The list itself, so that editors add to it with change notification.</summary>
        public new ObservableCollection<CustomizableCodingTemplate> Items => this;
    }
}
