/*
 * Chooses which connection button shows, if any; None is the default.
 */
namespace CaltaZo.CarPlay
{
    public enum ConnectButtonVisible
    {
        None,
        Disconnect,
        Connect
    }
}
