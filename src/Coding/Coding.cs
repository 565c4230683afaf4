/*
 * Holds the data every coding shares: name, unit header (RequestHeader), address, group, kind and
 * possible values. Setting CurrentValueItemWithTranslation or StateText raises PropertyChanged, so
 * pages bound to a coding update. Subclasses override ReadState, the text payload members and
 * SaveAsFile; the base versions do nothing and return empty results. CurrentCoding returns the
 * object itself, so a container can stand for its coding.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using CaltaZo.Common;

namespace CaltaZo.Coding
{
    /// <summary>A coding stored at one address (data identifier) of a unit.</summary>
    public partial class Coding : ICodingContainer, INotifyPropertyChanged
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string RequestHeader { get; set; }
        public string Address { get; set; }
        public CodingGroup Group { get; set; }
        public virtual AdaptationValueTypes ValueType { get; set; }
        public virtual List<ValueItemWithTranslation> AllValuesWithTranslation { get; } = new List<ValueItemWithTranslation>();

        ValueItemWithTranslation _CurrentValueItemWithTranslation;
        public ValueItemWithTranslation CurrentValueItemWithTranslation
        {
            get => _CurrentValueItemWithTranslation;
            // OnPropertyChanged gets the property name from CallerMemberName, so this raises
            // "CurrentValueItemWithTranslation".
            set { _CurrentValueItemWithTranslation = value; OnPropertyChanged(); }
        }

        string _StateText;
        public string StateText
        {
            get => _StateText;
            // Only the coding and its subclasses set the text. RunProcedure sets it on the main
            // thread so that bindings update there.
            protected set { _StateText = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// The base coding reads nothing and completes at once.
        /// </summary>
        public virtual Task ReadState() => Task.CompletedTask;
        public virtual string GetTextPayload() => "";
        public virtual void SetTextPayload(string text) { }
        public virtual void SaveAsFile() { }
        [Newtonsoft.Json.JsonIgnore]
        public Coding CurrentCoding => this;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no handlers attached, nothing is called.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
