// Stands in for the Spillman colour picker control (namespace Spillman.Xamarin.Forms.Color): holds the chosen colour and reports changes.
using System;

namespace Spillman.Xamarin.Forms.Color
{
    public class ColorPicker : global::Xamarin.Forms.ContentView
    {
        public static readonly global::Xamarin.Forms.BindableProperty SelectedColorProperty = global::Xamarin.Forms.BindableProperty.Create(
            nameof(SelectedColor), typeof(global::Xamarin.Forms.Color), typeof(ColorPicker), global::Xamarin.Forms.Color.Default, global::Xamarin.Forms.BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((ColorPicker)b).SelectedColorChanged?.Invoke(b, EventArgs.Empty));
        public global::Xamarin.Forms.Color SelectedColor { get => (global::Xamarin.Forms.Color)GetValue(SelectedColorProperty); set => SetValue(SelectedColorProperty, value); }
        public event EventHandler SelectedColorChanged;
    }
}
