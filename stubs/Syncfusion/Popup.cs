// Stand-in for Syncfusion's Xamarin popup (SfPopupLayout, PopupView in Syncfusion.XForms.PopupLayout): opens and closes a popup built from its template; draws nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;

namespace Syncfusion.XForms.PopupLayout
{
    public enum AnimationMode { Zoom, Fade, SlideOnLeft, SlideOnRight, SlideOnTop, SlideOnBottom, None }

    // The popup itself; its Content is built from ContentTemplate each time the popup opens.
    public class PopupView : ContentView
    {
        public DataTemplate ContentTemplate { get; set; }
        public DataTemplate HeaderTemplate { get; set; }
        public string HeaderTitle { get; set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowCloseButton { get; set; }
        public bool IsFullScreen { get; set; }
        public AnimationMode AnimationMode { get; set; } = AnimationMode.Zoom;
        public int AnimationDuration { get; set; } = 300;
    }

    public class SfPopupLayout : ContentView
    {
        // The popups open now, newest last, so the host can show and close them.
        public static readonly List<SfPopupLayout> OpenPopups = new List<SfPopupLayout>();

        public static readonly BindableProperty IsOpenProperty = P.C<SfPopupLayout, bool>(nameof(IsOpen), false, (p, o, n) => p.OnIsOpenChanged(n), BindingMode.TwoWay);

        public bool IsOpen { get => (bool)GetValue(IsOpenProperty); set => SetValue(IsOpenProperty, value); }
        public PopupView PopupView { get; set; } = new PopupView();

        public event EventHandler<CancelEventArgs> Opening;
        public event EventHandler Opened;
        public event EventHandler<CancelEventArgs> Closing;
        public event EventHandler Closed;

        bool reverting;

        void OnIsOpenChanged(bool open)
        {
            if (reverting) return;
            var e = new CancelEventArgs();
            (open ? Opening : Closing)?.Invoke(this, e);
            if (e.Cancel) { reverting = true; IsOpen = !open; reverting = false; return; }
            if (open)
            {
                // A template may build a whole page; its content is shown then.
                var c = PopupView.ContentTemplate?.CreateContent();
                if (c != null) PopupView.Content = c as View ?? (c as ContentPage)?.Content;
                SetInheritedBindingContext(PopupView, BindingContext);
                OpenPopups.Add(this);
                Opened?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                OpenPopups.Remove(this);
                Closed?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Show() => IsOpen = true;
        public void Dismiss() => IsOpen = false;
    }
}

namespace Syncfusion.SfPopupLayout.XForms
{
    static class Marker { }
}
