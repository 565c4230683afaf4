namespace CaltaZo.Coding
{
    public partial class CodingListModel
    {
        /// <summary>Service procedures of other brands, each on its unit: the CVT resets on the gearbox (7E1), the throttle reset on the engine (7E0), the dashboard clock (DDEE) on the cluster (714), run when the user starts them.</summary>
        private void LoadOtherBrands()
        {
            LoadedCollection.Add(new DB.NissanCVTReset { RequestHeader = "7E1" });
            LoadedCollection.Add(new DB.MitsuCVTOilReset { RequestHeader = "7E1" });
            LoadedCollection.Add(new DB.DaciaServiceReset { RequestHeader = "7E1" });
            LoadedCollection.Add(new DB.SiriusD42ResetThrottle { RequestHeader = "7E0" });
            LoadedCollection.Add(new DB.Volvo.VolvoP3SetTimeDashboard { Name = nameof(DB.Volvo.VolvoP3SetTimeDashboard), Group = CodingGroup.ServiceProcedures, RequestHeader = "714", Address = "DDEE" });
        }
    }
}
