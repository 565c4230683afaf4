using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace CaltaZo
{
    public static partial class ModelRepository
    {
        /// <summary>The freeze frames of a trouble code.</summary>
        public partial class DTCFreezeFrame : List<FreezeFrameModel>
        {
        }
    }

    /// <summary>One freeze frame: the code that stored it and the values of the PIDs at that moment.</summary>
    public partial class FreezeFrameModel : IComparable<FreezeFrameModel>
    {
        public int Frame { get; set; }
        public string Code { get; set; }
        public List<KeyValuePair<string, string>> Values { get; } = new List<KeyValuePair<string, string>>();

        public int CompareTo(FreezeFrameModel other) => Frame.CompareTo(other.Frame);

        public View GetViewCellView()
        {
            var list = new StackLayout();
            list.Children.Add(new Label { Text = "DTC: " + Code });
            foreach (var v in Values)
                list.Children.Add(new Label { Text = v.Key + ": " + v.Value });
            return list;
        }
    }

    /// <summary>Holds a view made elsewhere in a page's place for it.</summary>
    public partial class ConnectController : ContentView
    {
        public ConnectController(View view) => Content = view;
    }
}
