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
            if (coding is MQBServiceProcedure)
                return new CodingServiceProcedurePage(coding);
            switch (coding.ValueType)
            {
                case AdaptationValueTypes.InputValueType: return new CodingWithInputDetailsPage(coding);
                case AdaptationValueTypes.InputTextType: return new CodingWithTextInput(coding);
                case AdaptationValueTypes.MQBFPAEditor: return new FPAProfileCodingPage(coding);
                default: return new CodingWithOptionsDetailsPage(coding);
            }
        }
    }
}
