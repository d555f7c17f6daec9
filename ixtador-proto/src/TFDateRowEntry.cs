/*
 * Base for row-backed entries: setters call InvokePropertyChanged, which fires a custom event
 * carrying id, name and value, then a standard PropertyChangedEventHandler added through the
 * interface methods; subclasses supply the DataRow mapping, and ChangeType turns raw cell values
 * into property types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Ty;

public delegate void PropertyChangedHandler(object sender, int propertyID, string propertyName, object propertyValue);

/// <summary>
/// Base of the message classes: raises a change event when a property setter changes a value, and
/// moves the fields to and from a DataRow.
/// </summary>
[Serializable]
public abstract class TFDateRowEntry : INotifyPropertyValueChanged
{
    [NonSerialized]
    private PropertyChangedEventHandler propertyChanged;

    public event PropertyChangedHandler PropertyValueChanged;

    protected void InvokePropertyChanged(long id, string name, object value)
    {
        if (PropertyValueChanged != null) PropertyValueChanged(this, (int)id, name, value);
        if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(name));
    }

    void INotifyPropertyValueChanged.AddNotifyPropertyValueChangedEventHandler(PropertyChangedEventHandler handler)
    {
        propertyChanged += handler;
    }

    void INotifyPropertyValueChanged.RemoveNotifyPropertyValueChangedEventHandler(PropertyChangedEventHandler handler)
    {
        propertyChanged -= handler;
    }

    public abstract void FillByDataRow(DataRow row);

    public abstract void FillDataRowBySelf(ref DataRow row);

    public abstract IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs();

    protected static object ChangeType(object value, Type type)
    {
        // Null or DBNull yields the type's default, such as 0 for int, or null for a reference
        // type, so an empty cell never throws here.
        if (value == null || value is DBNull) return type.IsValueType ? Activator.CreateInstance(type) : null;
        if (type.IsInstanceOfType(value)) return value;
        // Strings are parsed as enum names; other values, such as an int, are converted by number.
        if (type.IsEnum) return value is string ? Enum.Parse(type, (string)value) : Enum.ToObject(type, value);
        if (type == typeof(byte[]) && value is string) return Convert.FromBase64String((string)value);
        // Invariant culture keeps the conversion independent of machine locale, so "1.5" becomes
        // 1.5 as a double on any machine.
        return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
    }
}
