using System;
using System.IO;
using System.Linq;
using CaltaZo.DbModels;
using CaltaZo.DbModels.ModelsList;

namespace CaltaZo.Report.Create
{
    /// <summary>Writes a data set (the car and its items) as a text report.</summary>
    public partial class ReportHelpers
    {
        readonly DataDbModel data;
        ModelsDbModel dtcModel;

        public ReportHelpers(DataDbModel data) => this.data = data;

        public void SetDTCModels(ModelsDbModel model) => dtcModel = model;

        /// <summary>The written file, or null when it could not be written.</summary>
        public string GenerateReport()
        {
            try
            {
                var lines = new[] { dtcModel.Name, data.Date.ToString("yyyy-MM-dd HH:mm:ss"), $"{data.CarName} {data.Model} {data.Year} {data.Engine}", "VIN: " + data.Vin, "" }
                    .Concat(data.ListItems.Select(i => i.ToString()));
                Directory.CreateDirectory(Path.GetDirectoryName(dtcModel.Path));
                File.WriteAllLines(dtcModel.Path, lines);
                return dtcModel.Path;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
