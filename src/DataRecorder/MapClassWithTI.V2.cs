using System.Linq;
using Xamarin.Forms;

namespace CaltaZo.DataRecorder
{
    public static partial class MapClassWithTI
    {
        /// <summary>The last index the splitter bar was drawn up to, so a theme change can redraw it.</summary>
        public static double depenceWordIndex;

        /// <summary>The position of one value of a channel: the one recorded nearest to that value's time.</summary>
        public static PointWithTime GetPositionByRecordAndElementIndex(int recordIndex, int elementIndex)
        {
            var collection = DataRecordElementCollectionList.instance.collections.First(c => c.recordIndex == recordIndex);
            return GetPositionByRecordAndTime(recordIndex, collection.container.records[elementIndex].time);
        }

        /// <summary>The index of the last reading that is not zero (-1 when there is none).</summary>
        public static double GetLastIndex(double[] data)
        {
            for (int i = data.Length - 1; i >= 0; i--)
                if (data[i] != 0)
                    return i;
            return -1;
        }

        /// <summary>Draws the readings as a bar of equal parts in the current theme: the parts up to the index filled, the rest plain.</summary>
        public static void RdbToSplitterBar(double[] data, StackLayout bar, double lastIndex)
        {
            depenceWordIndex = lastIndex;
            bar.Children.Clear();
            if (data == null)
                return;
            for (int i = 0; i < data.Length; i++)
                bar.Children.Add(new BoxView
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Color = i <= lastIndex ? DataRecorderLibrary.currentTheme.buttonBackground : DataRecorderLibrary.currentTheme.background2
                });
        }

        /// <summary>Shows the user's note of the point (nothing when it has none).</summary>
        public static void UpdateHealthState(string userData, Label healthState)
        {
            healthState.Text = userData;
            healthState.IsVisible = !string.IsNullOrEmpty(userData);
        }
    }

    public static class MapZoomLevelExtensions
    {
        /// <summary>The radius the map shows around the marker: one kilometre per level.</summary>
        public static double ToKilometers(this MapZoomLevel level) => (int)level;
    }
}
