// Marks a field to be filled by TyGetComponents with the component found at a child path.
using System;
using System.Reflection;
using UnityEngine;

namespace Ty
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class TyComponentAttribute : Attribute
    {
        public TyComponentAttribute(string path) { Path = path; }
        public string Path { get; private set; }
    }

    public static class TyComponentExtention
    {
        // Fills every [TyComponent] field of the object (and its base classes) from transform.Find(path).
        public static void TyGetComponents(this UnityEngine.Component owner)
        {
            // The walk stops before MonoBehaviour, so fields declared on MonoBehaviour and its
            // bases are never searched.
            for (var type = owner.GetType(); type != null && type != typeof(MonoBehaviour); type = type.BaseType)
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var attr = (TyComponentAttribute)Attribute.GetCustomAttribute(field, typeof(TyComponentAttribute));
                    if (attr == null)
                        continue;
                    // The path is relative to the owner, e.g. "Panel/Title" finds Title under the
                    // child Panel; a missing child leaves the field's current value untouched.
                    var child = owner.transform.Find(attr.Path);
                    if (child == null)
                        continue;
                    // GameObject and Transform fields get the child directly; any other type gets
                    // GetComponent of that type on the child, which is null when the child lacks
                    // it.
                    if (field.FieldType == typeof(GameObject))
                        field.SetValue(owner, child.gameObject);
                    else if (field.FieldType == typeof(Transform))
                        field.SetValue(owner, child);
                    else
                        field.SetValue(owner, child.GetComponent(field.FieldType));
                }
        }
    }
}
