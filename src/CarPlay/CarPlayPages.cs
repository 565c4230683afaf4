/*
 * Names the CarPlay screens; Unknown is the zero value and default.
 */
namespace CaltaZo.CarPlay
{
    public enum CarPlayPages
    {
        Unknown,
        Root,
        ConnectionStatus,
        Acceleration,
        CodingAndServiceOpened,
        DashboardPagesList,
        Dashboard
    }
}
