namespace CaltaZo
{
    /// <summary>The object a page's bindings read from; null makes them read again.</summary>
    public partial class BindingSource
    {
        public object Source { get; set; }
    }
}
