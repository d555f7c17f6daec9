/*
 * Declares explicit methods, rather than an event, for adding and removing
 * PropertyChangedEventHandler callbacks.
 */
using System.ComponentModel;

namespace Ty {
    public interface INotifyPropertyValueChanged {
        void AddNotifyPropertyValueChangedEventHandler(PropertyChangedEventHandler handler);
        void RemoveNotifyPropertyValueChangedEventHandler(PropertyChangedEventHandler handler);
    }
}
