/*
 * Describes a discovered Bluetooth device: its name, id, pairing state and validity, an awaitable
 * Pair call, and property change notification.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CaltaZo.Bluetooth2
{
    public interface IBluetooth2Device : INotifyPropertyChanged
    {

        string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        string Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        bool Paired
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task Pair();

        bool IsValid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }
    }
}
