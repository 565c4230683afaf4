namespace CaltaZo
{
    /// <summary>The phone's language services, registered by the platform head.</summary>
    public interface ILocalize
    {
        /// <summary>Sets up the text-to-speech button again after the profiles were reloaded.</summary>
        void CreateTextToSpeechButton();
    }
}
