/*
 * A marker attribute with no members, allowed only on classes.
 */
using System;

namespace Ty {

    [AttributeUsage(AttributeTargets.Class)]
    public class TyBindableTypeAttribute : Attribute { }
}
