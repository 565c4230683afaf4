// Stands in for the outside Spsoft.Xamarin.EditText control: an entry that holds its text.
namespace Spsoft.Xamarin.EditText
{
    public class EditText : global::Xamarin.Forms.Entry { }
}
