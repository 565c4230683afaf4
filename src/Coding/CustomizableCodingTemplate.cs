/*
 * Data classes for user-defined codings kept as JSON. A template extends StateCoding with options,
 * translations and a write address, and offers its options as the coding's value list. Serialize
 * turns the template into UTF-8 JSON bytes. SerializedCoding converts to a CodingRequestResult,
 * and BackupStorageModel is the list form in which templates are stored.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CaltaZo.Common;
using Newtonsoft.Json;

namespace CaltaZo.Coding
{
    public partial class LanguagePair
    {
        public string LangName { get; set; }
        public string LangValue { get; set; }
    }

    /// <summary>One value that a custom coding can be set to.</summary>
    public partial class ResetOption
    {
        public string Name { get; set; }
        public double Value { get; set; }
        /// <summary>
        /// Defaults to an empty list, so a new option starts with a list instead of null.
        /// </summary>
        public List<LanguagePair> Translations { get; set; } = new List<LanguagePair>();
    }

    /// <summary>A coding the user defines: unit header, read and write address, its options.</summary>
    public partial class CustomizableCodingTemplate : StateCoding
    {
        public ObservableCollection<ResetOption> Options { get; set; } = new ObservableCollection<ResetOption>();
        public List<LanguagePair> Translations { get; set; } = new List<LanguagePair>();
        public int OptionsType { get; set; }
        public string FirmwareVersionString { get; set; }
        public string WriteAddress { get; set; }
        [Obsolete("Category colour of the list")]
        public string ColorCode { get; set; }

        /// <summary>
        /// Rebuilt from Options on each read and kept out of JSON. Changes to the returned list do
        /// not reach Options. Each option's Name becomes the translation key and its Value the
        /// value.
        /// </summary>
        [JsonIgnore]
        public override List<ValueItemWithTranslation> AllValuesWithTranslation =>
            Options.Select(o => new ValueItemWithTranslation { Value = o.Value, DisplayValue = new TranslatedText { Key = o.Name } }).ToList();

        /// <summary>The template as JSON bytes.</summary>
        public Task<SerializedCoding> Serialize(string password) =>
            Task.FromResult(new SerializedCoding { Success = true, Data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this)) });
    }

    public partial class SerializedCoding
    {
        public bool Success { get; set; }
        public byte[] Data { get; set; }
        /// <summary>
        /// A true Success converts to CodingRequestResult.Success, and a false one to UnknownError.
        /// </summary>
        public static implicit operator CodingRequestResult(SerializedCoding r) => r.Success ? CodingRequestResult.Success : CodingRequestResult.UnknownError;
    }

    /// <summary>The stored form of the custom codings list.</summary>
    public partial class BackupStorageModel : List<CustomizableCodingTemplate>
    {
        /// <summary>
        /// Appends after any entries already in the list, so calling it twice duplicates them.
        /// </summary>
        public void FillFromTemplates(IEnumerable<CustomizableCodingTemplate> templates) => AddRange(templates);
    }

    public static partial class CodingsManager
    {
        /// <summary>Colour codes of the custom coding categories.</summary>
        public static readonly string[] Categories = { "#808080" };
    }
}
