/*
 * Holds the setup page's mode (read, clear or load), its content type and its priority state.
 */
namespace CaltaZo.DTC
{
    public partial class DTCWizardSetupPage
    {
        public enum DTCMode { Read, Clear, Load }

        readonly DTCMode _mode;
        DTCContentType _contentType;
        int _previousPriority;
        const int _priorityIncrement = 1;
    }
}
