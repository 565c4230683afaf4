// Stands in for Xamarin.CommunityToolkit: toasts printed as "TOAST text", toast options, the culture holder, Expander, AsyncCommand and the icon tint effect.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views.Options
{
    public class MessageOptions
    {
        public string Message { get; set; }
        public Color Foreground { get; set; } = Color.Default;
        public double FontSize { get; set; }
    }

    public class ToastOptions
    {
        public MessageOptions MessageOptions { get; set; } = new MessageOptions();
        public Color BackgroundColor { get; set; } = Color.Default;
        public TimeSpan Duration { get; set; } = TimeSpan.FromSeconds(3);
    }
}

namespace Xamarin.CommunityToolkit.Extensions
{
    public static class NavigableElementExtensions
    {
        /// <summary>
        /// Only writes "TOAST" and the text to the console and completes at once. Nothing appears
        /// on the element and the duration is never waited, unlike the toolkit, which shows the
        /// toast on screen.
        /// </summary>
        public static Task DisplayToastAsync(this VisualElement element, string message, int durationMilliseconds = 3000)
        {
            Console.WriteLine("TOAST " + message);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Colours and font size are dropped; only the message and the duration are passed on.
        /// </summary>
        public static Task DisplayToastAsync(this VisualElement element, ToastOptions toastOptions)
            => element.DisplayToastAsync(toastOptions.MessageOptions?.Message, (int)toastOptions.Duration.TotalMilliseconds);
    }
}

namespace Xamarin.CommunityToolkit.Helpers
{
    public class LocalizationResourceManager : INotifyPropertyChanged
    {
        public static LocalizationResourceManager Current { get; } = new LocalizationResourceManager();
        CultureInfo culture = CultureInfo.CurrentUICulture;
        public event PropertyChangedEventHandler PropertyChanged;

        public CultureInfo CurrentCulture
        {
            get => culture;
            set { culture = value ?? CultureInfo.InvariantCulture; CultureInfo.CurrentUICulture = culture; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null)); }
        }
    }
}

namespace Xamarin.CommunityToolkit.UI.Views
{
    // Holds a header and content; IsExpanded says whether the content would show.
    public class Expander : ContentView
    {
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander), null,
            propertyChanged: (b, o, n) => { if (n is View v) v.Parent = (Element)b; });
        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay);
        public View Header { get => (View)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public bool IsExpanded { get => (bool)GetValue(IsExpandedProperty); set => SetValue(IsExpandedProperty, value); }
    }
}

namespace Xamarin.CommunityToolkit.ObjectModel
{
    public class AsyncCommand : ICommand
    {
        readonly Func<Task> execute;
        readonly Func<object, bool> canExecute;
        public AsyncCommand(Func<Task> execute, Func<object, bool> canExecute = null) { this.execute = execute ?? throw new ArgumentNullException(nameof(execute)); this.canExecute = canExecute; }
        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter) => canExecute?.Invoke(parameter) ?? true;
        public Task ExecuteAsync() => execute();
        public async void Execute(object parameter) => await ExecuteAsync();
        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}

namespace Xamarin.CommunityToolkit.Effects
{
    public static class IconTintColorEffect
    {
        /// <summary>
        /// Only stores the colour; no icon is tinted, unlike the toolkit effect.
        /// </summary>
        public static readonly BindableProperty TintColorProperty = BindableProperty.CreateAttached("TintColor", typeof(Color), typeof(IconTintColorEffect), Color.Default);
        public static Color GetTintColor(BindableObject view) => (Color)view.GetValue(TintColorProperty);
        public static void SetTintColor(BindableObject view, Color value) => view.SetValue(TintColorProperty, value);
    }
}
