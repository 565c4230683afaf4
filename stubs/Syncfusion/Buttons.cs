// Stand-in for Syncfusion's Xamarin buttons (SfButton, SfCheckBox, SfRadioButton, SfRadioGroup in Syncfusion.XForms.Buttons): hold text and checked state and raise their events; draw nothing.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class StateChangedEventArgs : EventArgs
    {
        public bool? IsChecked { get; set; }
    }

    public class SfButton : View
    {
        public static readonly BindableProperty TextProperty = P.C<SfButton, string>(nameof(Text));
        public static readonly BindableProperty TextColorProperty = P.C<SfButton, Color>(nameof(TextColor), Color.Default);
        public static readonly BindableProperty CommandProperty = P.C<SfButton, ICommand>(nameof(Command));
        public static readonly BindableProperty CommandParameterProperty = P.C<SfButton, object>(nameof(CommandParameter));

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public double FontSize { get; set; } = 14;
        public FontAttributes FontAttributes { get; set; }

        public event EventHandler Clicked;

        // For the host: a tap on the button.
        public virtual void SendClicked()
        {
            if (IsEnabled) RaiseClicked();
        }

        protected void RaiseClicked()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
            if (Command?.CanExecute(CommandParameter) ?? false) Command.Execute(CommandParameter);
        }
    }

    public class SfCheckBox : SfButton
    {
        /// <summary>
        /// IsChecked is a plain bool in this stub, so the box has no null (intermediate) state and
        /// every change toggles between true and false; Syncfusion's SfCheckBox makes IsChecked
        /// nullable so that it can show a third state when IsThreeState is set.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty = P.C<SfCheckBox, bool>(nameof(IsChecked), false, (c, o, n) => c.OnCheckedChanged(n), BindingMode.TwoWay);

        public bool IsChecked { get => (bool)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
        public Color CheckedColor { get; set; } = Color.Default;
        public Color UncheckedColor { get; set; } = Color.Default;

        public event EventHandler<StateChangedEventArgs> StateChanged;

        protected virtual void OnCheckedChanged(bool value) => StateChanged?.Invoke(this, new StateChangedEventArgs { IsChecked = value });

        // A tap toggles the box.
        public override void SendClicked()
        {
            if (!IsEnabled) return;
            IsChecked = !IsChecked;
            RaiseClicked();
        }
    }

    public class SfRadioButton : SfCheckBox
    {
        // Checking a button inside an SfRadioGroup unchecks the other buttons of that group.
        protected override void OnCheckedChanged(bool value)
        {
            if (value && Parent is SfRadioGroup g)
                foreach (var rb in g.Children.OfType<SfRadioButton>().Where(b => b != this)) rb.IsChecked = false;
            base.OnCheckedChanged(value);
            if (value && Parent is SfRadioGroup g2) g2.RaiseCheckedChanged(this);
        }

        // A tap checks the button; it never unchecks it.
        public override void SendClicked()
        {
            if (!IsEnabled) return;
            IsChecked = true;
            RaiseClicked();
        }
    }

    public class SfRadioGroup : StackLayout
    {
        public SfRadioGroup()
        {
            Items.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null) foreach (string t in e.NewItems) Children.Add(new SfRadioButton { Text = t });
            };
        }

        // Texts of buttons that the group adds for itself.
        public ObservableCollection<string> Items { get; } = new ObservableCollection<string>();

        // Index of the checked button among the group's radio buttons, -1 when none.
        public int SelectedIndex
        {
            get => Children.OfType<SfRadioButton>().ToList().FindIndex(b => b.IsChecked);
            set
            {
                var buttons = Children.OfType<SfRadioButton>().ToList();
                if (value >= 0 && value < buttons.Count) buttons[value].IsChecked = true;
                else buttons.ForEach(b => b.IsChecked = false);
            }
        }

        public event EventHandler<StateChangedEventArgs> CheckedChanged;

        internal void RaiseCheckedChanged(SfRadioButton b) => CheckedChanged?.Invoke(this, new StateChangedEventArgs { IsChecked = true });
    }
}
