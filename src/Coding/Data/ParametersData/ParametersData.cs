// The long coding page names this namespace for the bit parameters' data; they are held by
// CaltaZo.Coding.Entities.LongCodingModel, so the namespace holds nothing yet.
namespace CaltaZo.Coding.Data.ParametersData
{
}
