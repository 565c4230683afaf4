namespace CaltaZo;

public partial class GlobalDataStore
{
	/// <summary>The light configuration being coded.</summary>
	public CaltaZo.Coding.LightCodingContainer CodingContainer = new CaltaZo.Coding.LightCodingContainer();
	/// <summary>Name of the coding profile loaded, "" when none.</summary>
	public string CodingProfileLoaded = "";
	/// <summary>Calibration mask chosen in advance, null when none.</summary>
	public string CodingCalibrationMaskPreselect;
	/// <summary>Whether the read data is logged to a file.</summary>
	public bool FileLoggingEnabled;
}
