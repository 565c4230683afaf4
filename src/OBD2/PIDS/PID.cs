using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace CaltaZo.OBD2.PIDS
{
	/// <summary>Base of every PID: its identity, request and decoding parameters, and its reading.</summary>
	public partial class PID : IPID, INotifyPropertyChanged
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public double IncreaseValue { get; set; } = 1;
		public double OffsetValue { get; set; }
		public string Unit { get; set; }
		public int Mode { get; set; }
		public EquationTypes EquationType { get; set; }
		public string Equation { get; set; }
		public IList<string> EquationReplace { get; set; } = new List<string>();
		public double MinValue { get; set; }
		public double MaxValue { get; set; }
		public double AlertValue { get; set; }
		public bool HexadecimalResult { get; set; }
		public bool SPRSupported { get; set; }
		public IList<string> IBHInputs { get; set; } = new List<string>();

		/// <summary>The request ("010C") that reads this PID; null for calculated ones.</summary>
		public OBDRequest req { get; set; }
		/// <summary>The car whose PIDs a calculated PID reads.</summary>
		public CarData CarData { get; set; }
		/// <summary>The item's own defaults (units).</summary>
		public PIDDataItem BaseDataItem { get; set; } = new PIDDataItem();

		bool _IsAvailable;
		/// <summary>The car answered this PID (or its inputs are there).</summary>
		public virtual bool IsAvailable { get => _IsAvailable; set { _IsAvailable = value; OnPropertyChanged(nameof(IsAvailable)); } }
		/// <summary>Whether a calculated PID's inputs are there.</summary>
		public Func<bool> IsAvailableEval { get; set; }

		/// <summary>The reading (number, text or flags); null until decoded.</summary>
		public object Value => ValueObject();
		protected virtual object ValueObject() => null;
		public virtual string TextValue => Value?.ToString() ?? "";
		public virtual void SetValue(string value) { }

		protected NumberFormatInfo CachedNumberFormatInfo = NumberFormatInfo.CurrentInfo;

		/// <summary>Decodes the data bytes of a reply (header and PID bytes stripped).</summary>
		public virtual void Decode(byte[] data, TimeSpan timeStamp, string response_header) { }

		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

		public override string ToString() => Name;
	}

	/// <summary>Defaults that an item brings with it.</summary>
	public partial class PIDDataItem
	{
		public UnitsHelper.Units DefaultUnits { get; set; }
	}
}
