using System;
using Xamarin.Forms;

namespace CaltaZo.Settings
{
    /// <summary>The questions asked most, before the contact form; QuestionNotAnswered leads on to the form.</summary>
    public partial class FaqView : ContentView
    {
        public EventHandler QuestionNotAnswered { get; set; }
    }
}
