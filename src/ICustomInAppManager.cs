namespace CaltaZo
{
    /// <summary>The store's purchase module as the in-app helpers see it.</summary>
    public interface ICustomInAppManager
    {
        /// <summary>Raised with the store's products the next time they arrive, then cleared.</summary>
        event ProductsReceivedEvent ProductsReceivedOnce;
    }
}
