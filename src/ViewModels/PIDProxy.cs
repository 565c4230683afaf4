/*
 * Wraps a PID as a row of a selection list. Every IPID member reads straight through Model, so a
 * proxy built with the parameterless constructor throws a NullReferenceException on any of them
 * until Model is set. Selected raises PropertyChanged only when its value really changes. The
 * scan-list part of this class listens to that event: a tick adds the row's PID to the scan list
 * and an untick removes it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.ViewModels
{
    /// <summary>A PID as a row of the PID selectors: the PID itself (its IPID members read through) and whether the row is chosen.</summary>
    public partial class PIDProxy : IPID, INotifyPropertyChanged
    {
        public PIDProxy() { }
        public PIDProxy(PID pid) { Model = pid; }

        public PID Model { get; set; }

        bool selected;
        public bool Selected
        {
            get => selected;
            // The equality check keeps the scan-list handler from running again when a row gets
            // the value it already has. For example, FillTrueOtherList ticks a row that is already
            // ticked and nothing is raised.
            set { if (selected != value) { selected = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Selected))); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public int Id => Model.Id;
        public string Name => Model.Name;
        public double IncreaseValue => Model.IncreaseValue;
        public double OffsetValue => Model.OffsetValue;
        public string Unit => Model.Unit;
        public int Mode => Model.Mode;
        public EquationTypes EquationType => Model.EquationType;
        public string Equation => Model.Equation;
        public IList<string> EquationReplace => Model.EquationReplace;
        public double MinValue => Model.MinValue;
        public double MaxValue => Model.MaxValue;
        public double AlertValue => Model.AlertValue;
        public bool HexadecimalResult => Model.HexadecimalResult;

        public override string ToString() => Name;
    }
}
