using System.Collections.ObjectModel;
using System.Linq;
using CaltaZo.Coding.Models;

namespace CaltaZo.Coding.Pages
{
    public partial class CodingWithColorSelectionPage
    {
        /// <summary>A fresh list: two choices (digit 0 and 1) for each of the value's colour
        /// positions, two positions a byte.</summary>
        void LoadModel()
        {
            var positions = Coding.GetCodeChunks().DataLength * 2;
            Model = new ObservableCollection<ColorObject>(Enumerable.Range(0, positions).SelectMany(i => new[]
            {
                new ColorObject { Name = $"{i + 1}: 0", ColorHEX = "00" },
                new ColorObject { Name = $"{i + 1}: 1", ColorHEX = "01" }
            }));
            if (color_list != null)
                color_list.ItemsSource = Model;
        }
    }
}
