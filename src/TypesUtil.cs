using System;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>Calls a service that the platform registered (DependencyService), when there is one.</summary>
    public static partial class TypesUtil
    {
        public static void Invoke<T>(Action<T> action) where T : class
        {
            var service = DependencyService.Get<T>();
            if (service != null)
                action(service);
        }
    }
}
