using System.Collections.Generic;
using Xamarin.Forms;

[assembly: Dependency(typeof(CaltaZo.OBD2.Graphs.GraphicsUpdater))]

namespace CaltaZo.OBD2.Graphs
{
    /// <summary>The gauges of the main page ("Meters"): the slots that hold a PID, and their update going back to the main page.</summary>
    public partial interface IGraphicsUpdater
    {
        List<string> _listOfFilled { get; }
        void BackToHomePage();
    }

    public partial class GraphicsUpdater : IGraphicsUpdater
    {
        /// <summary>The names of the main page's gauge slots that hold a PID.</summary>
        public List<string> _listOfFilled { get; } = new List<string>();

        /// <summary>Gauges update on the main page again. The main menu shows no gauges, so there is nothing to move back.</summary>
        public void BackToHomePage() { }
    }
}
