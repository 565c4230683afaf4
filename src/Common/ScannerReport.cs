using System.Collections.Generic;
using System.IO;
using System.Linq;
using CaltaZo.DTC;
using Xamarin.Essentials;

namespace CaltaZo.Common
{
    /// <summary>A report of trouble codes for the car, written as a file in a folder of the app's documents.</summary>
    public partial class ScannerReport
    {
        public string Folder { get; set; }
        public string Filename { get; set; }
        public string FileType { get; set; }
        public Settings.Vehicle ScannerCar { get; set; }
        public string Path => System.IO.Path.Combine(FileSystem.AppDataDirectory, Folder, Filename + "." + FileType);

        public void SaveReport(List<DTCItemV2> dtcs)
        {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
            var car = ScannerCar == null ? "" : $"{ScannerCar.Brand};{ScannerCar.Engine}";
            File.WriteAllLines(Path, new[] { car, "Code;Description;ECU" }.Concat(dtcs.Select(d => $"{d.Code};{d.Description};{d.ECU}")));
        }
    }
}
