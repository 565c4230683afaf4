namespace CaltaZo.DB
{
	/// <summary>Who made a coding and what it does, and the design of the setting it changes.</summary>
	public class Coding_ShortInformation
	{
		public string Author { get; private set; }
		public string Title { get; private set; }
		public string Team { get; private set; }
		public string Version { get; private set; }
		public string Blog { get; private set; }
		public string Site { get; private set; }
		public Coding_SettingDesign SettingDesign { get; set; }

		public void SetInformation(string author, string title, string team, string version, string blog, string site)
		{
			Author = author;
			Title = title;
			Team = team;
			Version = version;
			Blog = blog;
			Site = site;
		}

		public override string ToString() => Title;
	}
}
