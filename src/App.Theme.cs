using System;
using System.Collections.Generic;
using System.ComponentModel;
using CaltaZo.Styles;
using Xamarin.Forms;

namespace CaltaZo
{
    public partial class App
    {
        public DateTime LastTouchTime { get; private set; }

        /// <summary>The font sizes of the app at 100 %, as the font size collection defines them.</summary>
        static Dictionary<string, double> PrepareDefaultResources()
        {
            var sizes = new Dictionary<string, double>();
            foreach (var entry in new FontSizeCollection_Android().Resources)
                if (entry.Value is double size)
                    sizes[entry.Key] = size;
            return sizes;
        }

        /// <summary>Puts every default font size, scaled by the given percentage, into the app's resources.</summary>
        static void ApplyTheme(double fontScalePercent)
        {
            foreach (var size in DefaultFontSizes)
                Current.Resources[size.Key] = size.Value * fontScalePercent / 100;
        }

        /// <summary>Copies the selected theme's colours and font scale into the app's resources.</summary>
        public static void RenewResourceAppTheme()
        {
            var theme = Session.SelectedTheme;
            Current.Resources["BackgroundColor"] = theme.BackgroundColor;
            Current.Resources["ForegroundColor"] = theme.ForegroundColor;
            Current.Resources["FrameColor"] = theme.FrameColor;
            Current.Resources["AccentColor"] = theme.AccentColor;
            Session.DefaultBackgroundColorListener?.Invoke(theme.BackgroundColor);
            Session.DefaultForegroundColorListener?.Invoke(theme.ForegroundColor);
            if (DefaultFontSizes != null)
                ApplyTheme(theme.FontSizeModifierPercent);
        }

        /// <summary>Keeps the colour as the app's popup colour resource and returns it.</summary>
        static Color SetColor(Color color)
        {
            Current.Resources["PopupColor"] = color;
            return color;
        }

        /// <summary>The platform sends "Touch" on every touch of the screen.</summary>
        void RegisterTouchListener() => MessagingCenter.Subscribe<object>(this, "Touch", _ => LastTouchTime = DateTime.Now);

        void Session_OBDParameterChanged(object sender, EventArgs e)
        {
            if (Session.Settings.CommunicationProtocolVersionConversion.HasValue)
                Session.OBDReader.ProtocolVersionConversion = Session.Settings.CommunicationProtocolVersionConversion;
        }

        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Session.SelectedTheme))
                RenewResourceAppTheme();
        }
    }
}
