namespace CaltaZo.DataRecorder
{
    public partial class PointWithTime
    {
        // The phone's readings at this point, as the paid map page shows them: the accelerometer's
        // axes (and the series of its readings), whether they came live, a bar of readings and the
        // user's note. The recorder here keeps none of them, so a recorded point leaves them unset.
        public IDataRecord accel;
        public double accelX, accelY, accelZ;
        public bool isLiveData;
        public double[] rdbData;
        public string userData;
    }
}
