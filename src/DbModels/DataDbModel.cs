using System;
using System.Collections.Generic;
using CaltaZo.DbModels.ModelsType;

namespace CaltaZo.DbModels
{
    /// <summary>A saved data set of a vehicle (a DTC report, a parameter list) and where it is written.</summary>
    public partial class DataDbModel
    {
        public DateTime Date { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string FileMask { get; set; }
        public string PluginVersion { get; set; }
        public string VehicleModule { get; set; }
        public string CarName { get; set; }
        public string Model { get; set; }
        public string Year { get; set; }
        public string Engine { get; set; }
        public string Trim { get; set; }
        public string Fuel { get; set; }
        public string EngineOil { get; set; }
        public string Vin { get; set; }
        public string NumberOfCylinders { get; set; }
        public List<ModelsTypeDbModel> ListItems { get; set; } = new List<ModelsTypeDbModel>();
    }

    /// <summary>A parameter of a data set.</summary>
    public partial class PidDbModel : ModelsTypeDbModel
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public override string ToString() => Name + " " + Value;
    }
}
