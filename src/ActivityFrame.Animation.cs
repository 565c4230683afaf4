namespace CaltaZo
{
    public partial class ActivityFrame
    {
        /// <summary>Shows the frame (its indicator runs) while work goes on, and hides it after.</summary>
        public void StartAnimation() => IsVisible = true;
        public void StopAnimation() => IsVisible = false;
    }
}
