namespace CaltaZo
{
    /// <summary>The notification the phone shows after repeated crashes; its label follows the language.</summary>
    public static class AndroidLocalNotification
    {
        public static string CrashLoopNotificationLabel { get; private set; }

        public static void UpdateCrashLoopNotificationLabel() => CrashLoopNotificationLabel = App.AppTitle;
    }
}
