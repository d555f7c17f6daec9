// Stand-in for the Unity engine: UnityEngine.Object (destroyed objects compare equal to null) and Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string _name = "";
        public virtual string name { get => _name; set => _name = value ?? ""; }
        public HideFlags hideFlags;
        /// <summary>
        /// Runtime hash codes are not guaranteed to be distinct, so two live objects can share an
        /// ID here, unlike Unity's instance IDs.
        /// </summary>
        public int GetInstanceID() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        internal static bool Dead(Object o) => (object)o == null || o.destroyed;
        public static bool operator ==(Object a, Object b) { bool da = Dead(a), db = Dead(b); return da || db ? da && db : ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !Dead(o);
        public override bool Equals(object o) => ReferenceEquals(this, o) || (o == null && destroyed);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name + " (" + GetType().FullName + ")";

        public static void Destroy(Object o) => Destroy(o, 0f);
        public static void Destroy(Object o, float t) { if (!Dead(o)) Engine.Destroy(o, t); }
        public static void DestroyObject(Object o) => Destroy(o, 0f);
        public static void DestroyObject(Object o, float t) => Destroy(o, t);
        public static void DestroyImmediate(Object o) { if (!Dead(o)) Engine.DestroyNow(o); }
        /// <summary>
        /// allowAssets is ignored, so assets are destroyed here too, where Unity refuses to destroy
        /// them unless it is true.
        /// </summary>
        public static void DestroyImmediate(Object o, bool allowAssets) => DestroyImmediate(o);
        public static void DontDestroyOnLoad(Object o)
        {
            GameObject g = o as GameObject ?? (o as Component)?.gameObject;
            if (g != null) g.transform.root.gameObject.keep = true;
        }
        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
        public static Object FindObjectOfType(Type t) => FindObjectsOfType(t).FirstOrDefault();
        public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
        public static Object[] FindObjectsOfType(Type t)
        {
            var r = new List<Object>();
            foreach (var g in Engine.objects.ToArray())
            {
                if (g.destroyed || !g.activeInHierarchy) continue;
                if (t.IsInstanceOfType(g)) r.Add(g);
                foreach (var c in g.comps) if (t.IsInstanceOfType(c) && (!(c is Behaviour b) || b.enabled)) r.Add(c);
            }
            return r.ToArray();
        }

        public static Object Instantiate(Object o) => Engine.Clone(o, null, null, null);
        public static Object Instantiate(Object o, Vector3 pos, Quaternion rot) => Engine.Clone(o, null, pos, rot);
        public static Object Instantiate(Object o, Transform parent) => Engine.Clone(o, parent, null, null);
        public static T Instantiate<T>(T o) where T : Object => (T)Engine.Clone(o, null, null, null);
        internal Object ShallowCopy() { var c = (Object)MemberwiseClone(); c.destroyed = false; return c; }
    }

    internal static partial class Engine
    {
        static readonly Dictionary<Type, FieldInfo[]> serFields = new Dictionary<Type, FieldInfo[]>();

        internal static Object Clone(Object o, Transform parent, Vector3? pos, Quaternion? rot)
        {
            if (Dead(o)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = o as GameObject ?? (o as Component)?.gameObject;
            // Objects that are neither GameObject nor Component are copied with MemberwiseClone,
            // so reference-typed fields such as a Material's property table stay shared with the
            // original, unlike Unity's Instantiate, which gives an independent copy.
            if (src == null) { var c = o.ShallowCopy(); c.name = o.name + "(Clone)"; return c; }
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var pairs = new List<(Component, Component)>();
            GameObject root = Build(src, map, pairs);
            root.name = src.name + "(Clone)";
            foreach (var (s, d) in pairs) CopyFields(s, d, s.GetType(), map, 0);
            if (parent != null) root.transform.SetParentRaw(parent, false);
            if (pos.HasValue) root.transform.position = pos.Value;
            if (rot.HasValue) root.transform.rotation = rot.Value;
            if (root.activeInHierarchy) Activate(root);
            return o is GameObject ? root : map[o];
        }

        static bool Dead(Object o) => Object.Dead(o);

        static GameObject Build(GameObject src, Dictionary<Object, Object> map, List<(Component, Component)> pairs)
        {
            var g = new GameObject(false, src.name)
            {
                selfActive = src.selfActive, layer = src.layer, tag = src.tag, isStatic = src.isStatic, isPlaceholder = src.isPlaceholder
            };
            map[src] = g; map[src.transform] = g.transform;
            g.transform.localPosition = src.transform.localPosition;
            g.transform.localRotation = src.transform.localRotation;
            g.transform.localScale = src.transform.localScale;
            foreach (var c in src.comps.ToArray())
            {
                if (c is Transform || c.destroyed) continue;
                var d = (Component)Activator.CreateInstance(c.GetType(), true);
                g.Attach(d); map[c] = d; pairs.Add((c, d));
            }
            foreach (var ch in src.transform.children.ToArray())
                Build(ch.gameObject, map, pairs).transform.SetParentRaw(g.transform, false);
            return g;
        }

        static FieldInfo[] SerFields(Type t)
        {
            lock (serFields)
            {
                if (serFields.TryGetValue(t, out var r)) return r;
                var l = new List<FieldInfo>();
                for (Type x = t; x != null && x != typeof(Object) && x != typeof(Component) && x != typeof(Transform) && x != typeof(object); x = x.BaseType)
                    foreach (var f in x.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute)) && (f.IsPublic || f.IsDefined(typeof(SerializeField)) || x.Assembly.GetName().Name == "NGUI") && Serializable(f.FieldType))
                            l.Add(f);
                return serFields[t] = l.ToArray();
            }
        }

        static bool Serializable(Type t)
        {
            if (typeof(Delegate).IsAssignableFrom(t)) return false;
            // Every value type passes here, custom structs without Serializable included, which
            // Unity's serializer skips.
            if (t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
            // Element types are checked recursively, so a List of Lists passes here, though Unity
            // does not serialize nested collections.
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            return !t.IsGenericType && !t.IsAbstract && t.IsDefined(typeof(SerializableAttribute), false);
        }

        static void CopyFields(object s, object d, Type t, Dictionary<Object, Object> map, int depth)
        {
            foreach (var f in SerFields(t)) f.SetValue(d, CopyValue(f.GetValue(s), map, depth));
        }

        static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
        {
            switch (v)
            {
                case null: return null;
                case Object o: return map.TryGetValue(o, out var m) ? m : o;
                case string _: return v;
                case Array a:
                    var na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map, depth), i);
                    return na;
                case IList l when v.GetType().IsGenericType:
                    var nl = (IList)Activator.CreateInstance(v.GetType());
                    foreach (var e in l) nl.Add(CopyValue(e, map, depth));
                    return nl;
            }
            Type t = v.GetType();
            if (t.IsValueType || depth > 6 || t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null) return v;
            var c = Activator.CreateInstance(t, true);
            CopyFields(v, c, t, map, depth + 1);
            return c;
        }
    }
}
