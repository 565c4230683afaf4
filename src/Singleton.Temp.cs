namespace CaltaZo { public partial class Singleton { public static Singleton Instance { get; } = new Singleton(); } }
