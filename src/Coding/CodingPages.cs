/*
 * Chooses the page that shows and edits a coding. It first records the coding as the reader's
 * current one, which the light configuration dashboard later reads. Service procedures are checked
 * first, then the long coding group, then the value type. A coding matching an earlier check gets
 * that page whatever its ValueType, and any unlisted value type falls to the options page.
 */
using CaltaZo.Coding.DB.MQB;
using CaltaZo.Coding.Pages;
using Xamarin.Forms;

namespace CaltaZo.Coding
{
    /// <summary>The page that shows and changes a coding of each kind.</summary>
    public static partial class CodingPages
    {
        public static Page Create(ICodingContainer coding)
        {
            // Set before any page is built, so a page's constructor already sees this coding
            // through Session.OBDReader.CurrentCoding.
            Session.OBDReader.CurrentCoding = coding.CurrentCoding;
            if (coding is MQBServiceProcedure)
                return new CodingServiceProcedurePage(coding);
            if (coding.Group == CodingGroup.LongCoding)
                return new LongCodingPage(coding);
            switch (coding.ValueType)
            {
                case AdaptationValueTypes.InputValueType: return new CodingWithInputDetailsPage(coding);
                case AdaptationValueTypes.InputTextType: return new CodingWithTextInput(coding);
                case AdaptationValueTypes.MQBFPAEditor: return new FPAProfileCodingPage(coding);
                case AdaptationValueTypes.InputHexDataType: return new CodingWithHexInput(coding);
                case AdaptationValueTypes.MQBColorList: return new CodingWithColorSelectionPage(coding);
                case AdaptationValueTypes.TPMS: return new TPMS4WheelsPage(coding);
                case AdaptationValueTypes.MQBRKDSGenerator: return new VagRKDSPage(coding);
                // This page needs the MQBParametrizeBase type. A coding of this kind that is not
                // one throws InvalidCastException here.
                case AdaptationValueTypes.MQBParametrizeDump: return new DataSetDumperPage((MQBParametrizeBase)coding);
                case AdaptationValueTypes.MQBLightConfiguration: return new CodingLightConfigurationPage(coding);
                case AdaptationValueTypes.MQBA5Customization: return new PagesV2.CodingA5CustomizationPage(coding);
                default: return new CodingWithOptionsDetailsPage(coding);
            }
        }
    }
}
