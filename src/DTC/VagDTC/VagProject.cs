/*
 * A named project with a start and end year and the model codes it covers.
 */
using System.Collections.Generic;

namespace CaltaZo.DTC.VagDTC
{
    class VagProject
    {
        public string Name { get; set; }
        public int StartYear { get; set; }
        public int EndYear { get; set; }
        public List<string> ModelCodes { get; set; }

        public VagProject(string name, int startYear, int endYear, params string[] modelCodes)
        {
            Name = name;
            StartYear = startYear;
            EndYear = endYear;
            // Copies the params array into a new list, so calling with no codes gives an empty
            // list.
            ModelCodes = new List<string>(modelCodes);
        }
    }
}
