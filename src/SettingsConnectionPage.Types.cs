using CaltaZo.Settings;
using System;
using Syncfusion.XForms.Buttons;

namespace CaltaZo
{
    public partial class SettingsConnectionPage
    {
        /// <summary>A connection type button stores its type; the buttons stand in the order of ConnectionTypes.</summary>
        void ConnectionType_Clicked(object sender, EventArgs e)
        {
            var group = (SfRadioGroup)((SfRadioButton)sender).Parent;
            SharedSettings.Current.ConnectionType = (ConnectionTypes)group.Children.IndexOf((SfRadioButton)sender);
            btnConnectionType_StateChanged(sender, new StateChangedEventArgs { IsChecked = true });
        }
    }
}
