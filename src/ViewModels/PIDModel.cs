using System;
using System.ComponentModel;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.ViewModels
{
    /// <summary>
    /// A row of the PID selector with values: the PID, its title and, while the row is shown or the PID is
    /// read, its value. Selecting it hands the PID to the selector's list; putting it in or out of the queue
    /// tells the selector.
    /// </summary>
    public class PIDModel : LiveDataPIDModel
    {
        readonly Action requestsChanged;
        readonly Func<Action<PID>> selectedAdder;

        public PIDModel(PID pid, string title, Action tapped, Action requestsChanged, Func<Action<PID>> selectedAdder)
        {
            PID = pid;
            SetPID(pid);
            Title = title;
            Name = pid?.Name;
            Tapped = tapped;
            this.requestsChanged = requestsChanged;
            this.selectedAdder = selectedAdder;
            if (pid != null)
                pid.PropertyChanged += Pid_PropertyChanged;
        }

        public new PID PID { get; }
        public string Title { get; }
        public Action Tapped { get; }
        public string RequiredProtocol => PID?.RequiredProtocol;
        /// <summary>The group the row is listed under when the list is grouped: the PID's mode.</summary>
        public string Group => PID == null ? "" : (PID.Mode > 0 ? PID.Mode : 1).ToString("X2");

        bool selected;
        public bool IsSelected
        {
            get => selected;
            set
            {
                if (selected == value) return;
                selected = value;
                if (value && PID != null) selectedAdder()?.Invoke(PID);
                Notify(nameof(IsSelected));
            }
        }

        bool queueAvailable = true;
        public bool IsQueueAvailable { get => queueAvailable; set { if (queueAvailable != value) { queueAvailable = value; Notify(nameof(IsQueueAvailable)); } } }

        public override bool IsInQueue
        {
            get => base.IsInQueue;
            set
            {
                if (base.IsInQueue == value) return;
                base.IsInQueue = value;
                requestsChanged?.Invoke();
            }
        }

        bool titleBind;
        /// <summary>The row is shown: it follows the PID's value.</summary>
        public bool IsTitleBind { get => titleBind; set { titleBind = value; if (value) ShowValue(); } }

        double fontSize = 14;
        public double FontSize { get => fontSize; set { fontSize = value; Notify(nameof(FontSize)); } }

        void Pid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(PID.TextValue) && (titleBind || IsInQueue)) ShowValue();
        }

        void ShowValue()
        {
            if (PID != null && PID.IsAvailable) PIDValue = PID.TextValue;
        }

        void Notify(string name) => RaiseChanged(name);
    }
}
