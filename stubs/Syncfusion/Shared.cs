// Helpers shared by the Syncfusion stand-ins in this folder (bindable-property creation, property-path reading, child binding contexts).
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Syncfusion
{
    static class P
    {
        public static BindableProperty C<TOwner, T>(string name, T def = default, Action<TOwner, T, T> changed = null, BindingMode mode = BindingMode.OneWay) where TOwner : BindableObject
            => BindableProperty.Create(name, typeof(T), typeof(TOwner), def, mode,
                propertyChanged: changed == null ? null : (b, o, n) => changed((TOwner)b, (T)o, (T)n));

        // Reads a (dotted) property path of an object, e.g. "Model.Name".
        public static object Get(object o, string path)
        {
            if (string.IsNullOrEmpty(path)) return o;
            foreach (var part in path.Split('.'))
            {
                if (o == null) return null;
                o = o.GetType().GetProperty(part)?.GetValue(o);
            }
            return o;
        }

        public static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
    }

    // A collection whose items take the binding context of their owner.
    class Children<T> : ObservableCollection<T> where T : BindableObject
    {
        readonly BindableObject owner;
        public Children(BindableObject owner) { this.owner = owner; }
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) foreach (T i in e.NewItems) BindableObject.SetInheritedBindingContext(i, owner.BindingContext);
            base.OnCollectionChanged(e);
        }
        public void Inherit() { foreach (var i in this) BindableObject.SetInheritedBindingContext(i, owner.BindingContext); }
    }
}
