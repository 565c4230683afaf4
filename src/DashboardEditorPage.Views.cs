using System;
using System.Collections.Generic;
using System.Linq;
using CaltaZo.Dashboard;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The editor's list of tiles: their layer order and sizes, read from and saved to the page's controls.</summary>
    public partial class DashboardEditorPage
    {
        List<EditableGraphicsView> views = new List<EditableGraphicsView>();

        /// <summary>Opened outside edit mode: the editor takes the shown page.</summary>
        public void page_Appearing(object sender, EventArgs e)
        {
            BindingContext ??= Dashboard.Dashboard.CurrentView;
            Handle_SizeChanged(null, null);
        }

        void LoadViews(List<DashboardControl> controls, Layout<View> canvas)
        {
            int z = 0;
            views = controls.Select(c => new EditableGraphicsView(c) { ZIndex = z++ }).ToList();
            canvas.Children.Clear();
            foreach (var v in views) canvas.Children.Add(v);
            listviewControls.ItemsSource = null;
            listviewControls.ItemsSource = views;
        }

        /// <summary>The controls take the layer order of their views.</summary>
        void SaveViews(List<DashboardControl> controls, Layout<View> canvas)
        {
            if (views.Count != controls.Count) return;
            controls.Clear();
            controls.AddRange(views.OrderBy(v => v.ZIndex).Select(v => v.Control));
            for (int i = 0; i < controls.Count; i++) controls[i].Place = i;
        }

        /// <summary>Numbers the layers 0..n again in their new order; a tie goes to the view moved last.</summary>
        void ShiftIndexes()
        {
            views = views.OrderBy(v => v.ZIndex).ThenBy(v => v == currView ? (currView.ZIndex > views.IndexOf(v) ? 1 : -1) : 0).ToList();
            for (int i = 0; i < views.Count; i++) views[i].ZIndex = i;
            canvas.Children.Clear();
            foreach (var v in views) canvas.Children.Add(v);
            listviewControls.ItemsSource = null;
            listviewControls.ItemsSource = views;
        }

        /// <summary>Pinching scales the selected tile's size.</summary>
        void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (currView == null || e.Status != GestureStatus.Running) return;
            var c = currView.Control;
            c.DesiredWidth = Math.Max(40, (c.DesiredWidth > 0 ? c.DesiredWidth : 100) * e.Scale);
            c.DesiredHeight = Math.Max(40, (c.DesiredHeight > 0 ? c.DesiredHeight : 100) * e.Scale);
        }
    }

    /// <summary>A value as text.</summary>
    public class TextValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => value?.ToString();
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => value;
    }

    /// <summary>Tells about the page it is opened on.</summary>
    public class InfoPopup
    {
        public void Show(Element shell) => Application.Current.MainPage.DisplayAlert("Information", "DashboardInfo", "OK");
    }
}
