/*
 * Lets the user arrange a dashboard page's views on a canvas. The bound DashboardPage supplies the
 * controls, which are loaded onto the canvas when the page appears or resizes and are written back
 * and saved when it disappears. Tapping a list item makes one EditableGraphicsView the current
 * selection. That selection drives the Z-order buttons, a pinch recognizer on pinchView and the
 * grid's binding context, and the old selection's flag is cleared before a new one is set. The
 * back, delete and edit buttons all close the modal page first.
 */
using CaltaZo.Dashboard;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DashboardEditorPage : ContentPage
	{
        /// <summary>
        /// The view currently selected in the list, or null; the up and down buttons do nothing
        /// while it is null.
        /// </summary>
        EditableGraphicsView currView;
        /// <summary>
        /// The pinch recognizer added to pinchView for the current selection. It is kept so it can
        /// be removed before another is added, so these handlers never stack more than one.
        /// </summary>
        PinchGestureRecognizer gesture;

		public DashboardEditorPage ()
		{
			InitializeComponent ();
		}
        /// <summary>
        /// Any exception while loading is caught and only logged, including a BindingContext that
        /// is not a DashboardPage.
        /// </summary>
        private void Handle_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                LoadViews(((DashboardPage)BindingContext).Controls, canvas);
            }
            catch
            {
                Console.WriteLine("Error when loading the views!");
            }
        }

        private void btnBack_Clicked(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        private void btnDelPage_Clicked(object sender, EventArgs e)
        {
            // The modal is popped first, then the bound page is removed from its library; the cast
            // throws if the context is not a DashboardPage.
            Navigation.PopModalAsync();
            ((DashboardPage)BindingContext).RemoveFromLibrary();
        }

        private void btnEdit_Clicked(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
            // The type check comes after the pop, so a context of another type still closes the
            // page but opens no adder.
            if (!(BindingContext is DashboardPage))
                return;
            var dashPage = (DashboardPage)BindingContext;
            // The adder gets the same DashboardPage as its context, so its edits act on this
            // page's Controls.
            Navigation.PushAsync(new DashboardPageAdder() { BindingContext = dashPage });
        }


        private void Handle_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            if (e.ItemData is EditableGraphicsView view)
            {
                if(currView != null)
                {
                    currView.IsSelected = false;
                }

                // Tapping the selected view again toggles it off and clears the selection, the
                // recognizer and the grid binding.
                if (currView == view)
                {
                    currView = null;
                    if (gesture != null)
                        pinchView.GestureRecognizers.Remove(gesture);
                    gesture = null;
                    grid.BindingContext = null;
                    return;
                }

                currView = view;

                currView.IsSelected = true;
                // labelName shows the "Value" property through TextValueConverter, resolved
                // against labelName's own binding context.
                Binding binding = new Binding("Value");
                binding.Converter = new TextValueConverter();
                labelName.SetBinding(Label.TextProperty, binding);


                // The old recognizer is removed before a fresh one wired to OnPinchUpdated is
                // added.
                if (gesture != null)
                    pinchView.GestureRecognizers.Remove(gesture);

                gesture = new PinchGestureRecognizer();
                gesture.PinchUpdated += new EventHandler<PinchGestureUpdatedEventArgs>(OnPinchUpdated);
                pinchView.GestureRecognizers.Add(gesture);

                grid.BindingContext = view;
            }
            else
            {
                // A tapped item that is not a view clears currView, the recognizer and the grid
                // binding.
                currView = null;
                if (gesture != null)
                    pinchView.GestureRecognizers.Remove(gesture);
                gesture = null;
                grid.BindingContext = null;
            }
            
        }

        private void btnUp_Clicked(object sender, EventArgs e)
        {
            if (currView != null)
            {
                // The ZIndex is raised by one, then ShiftIndexes runs.
                currView.ZIndex++;
                ShiftIndexes();
            }
        }

        private void btnDown_Clicked(object sender, EventArgs e)
        {
            if (currView != null)
            {
                currView.ZIndex--;
                ShiftIndexes();
            }
        }

        private void Handle_Disappearing(object sender, EventArgs e)
        {
            // The canvas views are written into Controls before Save, so the saved page matches
            // the canvas.
            SaveViews(((DashboardPage)BindingContext).Controls, canvas);
            ((DashboardPage)BindingContext).Save();
        }
        private void Handle_Appearing(object sender, EventArgs e)
        {
            // Reloads the views so the canvas matches the saved controls.
            listviewControls.BackgroundColor = Colors.BackColorWhite;
            canvas.BackgroundColor = Colors.BackColorWhite;
            // This clears the grid binding, but currView itself is left as it was.
            grid.BindingContext = null;

            // The size handler ignores its arguments, so passing nulls just reloads the views.
            Handle_SizeChanged(null, null);
        }

        private void btnInfo_Clicked(object sender, EventArgs e)
        {
            InfoPopup infoPopup = new InfoPopup();
            infoPopup.Show(Shell.Current);
        }

        private void img_Tapped(object sender, EventArgs e)
        {
            InfoPopup infoPopup = new InfoPopup();
            infoPopup.Show(Shell.Current);
        }
    }
}
