/*
 * A profile is built from either every file entry of a zip or one plain text file. Its text is
 * split into lines, and each line is split into fields on "><". Lines that do not parse are
 * skipped rather than failing. Numeric fields fall back to defaults when they cannot be read.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using CaltaZo.OBD2.PIDS;
using ICSharpCode.SharpZipLib.Zip;

namespace CaltaZo.ProfilesV2
{
	public partial class OBDReaderProfileV2
	{
		public LocalizableNames LocalizableProfileName { get; set; }

		/// <summary>
		/// Reads a profile file (plain, or zipped) into the list: its name is the file's, each line
		/// "Id&gt;&lt;Name&gt;&lt;Increase&gt;&lt;Offset&gt;&lt;Unit&gt;&lt;Mode&gt;&lt;Equation..." a PID, as the settings write them.
		/// </summary>
		public static void Open(List<OBDReaderProfileV2> profiles, string path)
		{
			var profile = new OBDReaderProfileV2 { Name = Path.GetFileNameWithoutExtension(path) };
			IEnumerable<string> texts;
			// The first extension is compared ignoring case; the second uses the default
			// case-sensitive comparison.
			if (path.EndsWith(DefaultProfilesHelperExt, System.StringComparison.OrdinalIgnoreCase) || path.EndsWith(Common.ApplicationPaths.UserProfileExtension))
				using (var zip = new ZipFile(path))
					texts = zip.Cast<ZipEntry>().Where(e => e.IsFile).Select(e => new StreamReader(zip.GetInputStream(e)).ReadToEnd()).ToList();
			else
				texts = new[] { File.ReadAllText(path) };
			foreach (var line in texts.SelectMany(t => t.Split('\n')))
			{
				// Trim also drops a trailing '\r', so files with CRLF line endings split correctly
				// on '\n'.
				var f = line.Trim().Split(new[] { "><" }, System.StringSplitOptions.None);
				// For "12><Speed><0.5><><km/h><x><A*2": IncreaseValue is 0.5, the empty offset
				// becomes 0, and Mode falls back to 1. Fields after the seventh are ignored.
				if (f.Length < 7 || !int.TryParse(f[0], out int id)) continue;
				// "*A*2" gives the MathParser type with the equation "A*2". TrimStart drops every
				// leading '*'.
				var eq = f[6];
				profile.PIDs.Add(new PIDWithFloatValueFormula
				{
					Id = id, Name = f[1], IncreaseValue = Num(f[2], 1), OffsetValue = Num(f[3], 0), Unit = f[4], Mode = (int)Num(f[5], 1),
					EquationType = eq.StartsWith("*") ? EquationTypes.MathParser : EquationTypes.Default, Equation = eq.TrimStart('*')
				});
			}
			// The profile is added even when no line produced a PID.
			profiles.Add(profile);
		}

		const string DefaultProfilesHelperExt = Common.DefaultProfilesHelper.EXTENSION_ZIP;
		/// <summary>
		/// The invariant culture means "0.5" parses the same on every phone. "0,5" fails and gives
		/// the default.
		/// </summary>
		static double Num(string s, double def) => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : def;
	}

	/// <summary>A profile's name in the app's languages.</summary>
	public partial class LocalizableNames
	{
		public string en, sp, it, fr, ko, de, zh;
		public string DefaultValue;
	}
}
