using CaltaZo.Common;

namespace CaltaZo.Coding
{
    public partial class CodingLightConfigurationPage
    {
        /// <summary>Shows the lamp type and function of the configuration being coded.</summary>
        void UpdateUI()
        {
            var container = APP.State.CodingContainer;
            lbLampType.Text = Resx.Localized(container.LampType.GetDescription());
            lbFunctionSelector.Text = Resx.Localized(container.CurrentCodingSelectionLightConfig.Description);
        }
    }
}
