/*
 * Gives the car editor page a field for the garage model.
 */
namespace CaltaZo.Settings
{
    public partial class SettingsGarageCarEditorPage
    {
        GarageModel Garage;
    }
}
