namespace CaltaZo
{
    public partial class EcoTestPage
    {
        /// <summary>The reader whose car the dashboard shows.</summary>
        OBD2.OBDDataReader Current_CarView;
    }
}
