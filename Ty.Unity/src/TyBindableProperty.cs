// A property that a TyDataBinding can drive on a target type: a name, the owner type and the code that applies a value.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ty
{
    public class TyBindableProperty
    {
        static readonly List<TyBindableProperty> all = new List<TyBindableProperty>();

        public string Name { get; private set; }
        public Type PropertyType { get; private set; }
        public Type OwnerType { get; private set; }
        public string FullName { get { return OwnerType.FullName + "." + Name; } }
        readonly Action<TyBindableProperty, object, object> setValue;
        readonly bool inherits;

        TyBindableProperty(string name, Type propertyType, Type ownerType, Action<TyBindableProperty, object, object> setValue, bool inherits)
        {
            Name = name; PropertyType = propertyType; OwnerType = ownerType; this.setValue = setValue; this.inherits = inherits;
        }

        // A second registration of the same owner and name replaces the first.
        public static TyBindableProperty CreateBindableProperty(string name, Type propertyType, Type ownerType,
            Action<TyBindableProperty, object, object> setValue, object defaultValue = null, bool inherits = false)
        {
            var p = new TyBindableProperty(name, propertyType, ownerType, setValue, inherits);
            lock (all)
            {
                all.RemoveAll(i => i.OwnerType == ownerType && i.Name == name);
                all.Add(p);
            }
            return p;
        }

        // The properties of the type itself, and those of its base types that were registered as inherited.
        public static IEnumerable<TyBindableProperty> GetBindablePropertiesByOwnerType(Type type)
        {
            lock (all)
                return all.Where(i => i.OwnerType == type || (i.inherits && i.OwnerType.IsAssignableFrom(type))).ToArray();
        }

        public void SetValue(object target, object value)
        {
            if (setValue != null && target != null)
                setValue(this, target, value);
        }
    }

    public class BindPathNotValidException : Exception
    {
        public BindPathNotValidException(string message) : base(message) { }
        public Type Type { get; set; }
        public string PropertyName { get; set; }
    }
}
