using System.IO;
using Xamarin.Essentials;

namespace CaltaZo
{
	public static partial class DataStore
	{
		/// <summary>The file the PID scanner saves its results to.</summary>
		public static string savePath => Path.Combine(FileSystem.AppDataDirectory, "pid_scan.txt");
	}
}
