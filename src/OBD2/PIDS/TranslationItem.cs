/*
 * Holds one language's name texts, mapped to the short JSON keys LNG, NM, SN and ADT; the
 * properties are write-only and only store their values.
 */
using Newtonsoft.Json;


using System.ComponentModel;

namespace CaltaZo.OBD2.PIDS
{
	public class TranslationItem : INotifyPropertyChanged
	{

		private string _Language;
		[JsonProperty("LNG")]
		public string Language
		{
			set { _Language = value; }
		}

		private string _Name;
		[JsonProperty("NM")]
		public string Name
		{
			set { _Name = value; }
		}

		private string _ShortName;
		[JsonProperty("SN")]
		public string ShortName
		{
			set { _ShortName = value; }
		}

		private string _AdditionalText;
		[JsonProperty("ADT")]
		public string AdditionalText
		{
			set { _AdditionalText = value; }
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Lets Json.NET create an instance before it sets the mapped properties.
		/// </summary>
		public TranslationItem()
		{

		}

		/// <summary>
		/// Short name and additional text default to empty strings.
		/// </summary>
		public TranslationItem(string Language, string Name, string ShortName = "", string AdditionalText = "")
		{
			this.Language = Language;
			this.Name = Name;
			this.ShortName = ShortName;
			this.AdditionalText = AdditionalText;

		}

	}
}
