using System.ComponentModel;

namespace CaltaZo
{
    /// <summary>Base of the app's models; every change of a model is raised on the one static event.</summary>
    public class BaseModel
    {
        public static event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
