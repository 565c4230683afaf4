namespace CaltaZo
{
    public static partial class FormsApp
    {
        /// <summary>The trip figures (fuel used, distance) come from the data recorder's current trip.</summary>
        public static DataRecorder.DataRecorderContainer _dataProvider => DataRecorder.DataRecorderContainer.Current;
    }
}
