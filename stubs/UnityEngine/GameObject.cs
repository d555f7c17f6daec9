// Stand-in for the Unity engine: GameObject (components, active state, messages, placeholders for missing art).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> comps = new List<Component>();
        internal readonly Transform tr;
        internal bool selfActive = true, isAsset, keep;
        public bool isPlaceholder;
        public int layer;
        public string tag = "Untagged";
        public bool isStatic;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(false, name) { }
        public GameObject(string name, params Type[] components) : this(false, name) { foreach (var t in components) AddComponent(t); }
        internal GameObject(bool asset, string name)
        {
            this.name = name; isAsset = asset;
            tr = new Transform(); Attach(tr);
            if (!asset) Engine.objects.Add(this);
        }

        internal void Attach(Component c)
        {
            c.go = this; comps.Add(c);
            if (!isAsset && (c is MonoBehaviour || (c is Behaviour b && b.Ticks))) Engine.behaviours.Add((Behaviour)c);
        }

        public GameObject gameObject => this;
        public Transform transform => tr;
        public bool activeSelf => selfActive;
        public bool activeInHierarchy => selfActive && ((object)tr.parentT == null || tr.parentT.gameObject.activeInHierarchy);
        public bool active { get => activeInHierarchy; set => SetActive(value); }
        internal bool Live => !destroyed && !isAsset && activeInHierarchy;
        public void SetActive(bool v)
        {
            if (selfActive == v) return;
            bool was = activeInHierarchy && !isAsset;
            selfActive = v;
            bool now = activeInHierarchy && !isAsset;
            if (now && !was) Engine.Activate(this);
            else if (was && !now) Engine.Deactivate(this);
        }
        /// <summary>
        /// Any string is compared here, while Unity reports an error for a tag that is not defined.
        /// </summary>
        public bool CompareTag(string t) => tag == t;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type t)
        {
            foreach (RequireComponent rc in t.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var rt in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (rt != null && GetComp(rt) == null) AddComponent(rt);
            if (t == typeof(Transform)) return tr;
            var c = (Component)Activator.CreateInstance(t, true);
            Attach(c);
            if (Live) Engine.Awaken(c);
            return c;
        }

        internal Component GetComp(Type t)
        {
            foreach (var c in comps) if (!c.destroyed && t.IsInstanceOfType(c)) return c;
            return null;
        }
        /// <summary>
        /// On a placeholder object a missing non-abstract component is made on request, where
        /// Unity's GetComponent returns null.
        /// </summary>
        internal Component MakeIfPlaceholder(Type t, Component found)
        {
            if (found != null || !isPlaceholder || !typeof(Component).IsAssignableFrom(t) || t.IsAbstract || t.IsInterface) return found;
            var c = AddComponent(t);
            if (!c.awoken && !isAsset && !destroyed) { c.awoken = true; Engine.Message(c, "Awake"); } // a prefab's own component woke at Instantiate
            if (!isAsset) // the prefab's references to other art are blank placeholders too
                foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
                    if ((f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && f.GetValue(c) == null && !f.FieldType.IsAbstract
                        && (f.FieldType == typeof(GameObject) || (typeof(Component).IsAssignableFrom(f.FieldType) && f.FieldType != typeof(Transform)))
                        && !(typeof(MonoBehaviour).IsAssignableFrom(f.FieldType) && f.FieldType.Assembly == t.Assembly)) // the game's own scripts are not art
                    {
                        var art = Engine.MakeRoot(f.Name, true);
                        f.SetValue(c, f.FieldType == typeof(GameObject) ? (object)art : art.GetComponent(f.FieldType));
                    }
            return c;
        }
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type t) => MakeIfPlaceholder(t, GetComp(t));
        public Component GetComponent(string type)
        {
            foreach (var c in comps) if (!c.destroyed && c.GetType().Name == type) return c;
            return isPlaceholder ? MakeIfPlaceholder(Engine.FindType(type), null) : null;
        }
        public T[] GetComponents<T>() => GetComponents(typeof(T)).Cast<T>().ToArray();
        public Component[] GetComponents(Type t) => comps.Where(c => !c.destroyed && t.IsInstanceOfType(c)).ToArray();
        public T GetComponentInChildren<T>() => (T)(object)GetComponentInChildren(typeof(T));
        public T GetComponentInChildren<T>(bool inactive) => (T)(object)GetComponentInChildren(typeof(T), inactive);
        public Component GetComponentInChildren(Type t) => GetComponentInChildren(t, false);
        public Component GetComponentInChildren(Type t, bool inactive)
        {
            var l = new List<Component>();
            Collect(t, inactive, l, true);
            return MakeIfPlaceholder(t, l.FirstOrDefault());
        }
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool inactive) => GetComponentsInChildren(typeof(T), inactive).Cast<T>().ToArray();
        public void GetComponentsInChildren<T>(bool inactive, List<T> result) { result.Clear(); result.AddRange(GetComponentsInChildren<T>(inactive)); }
        public Component[] GetComponentsInChildren(Type t, bool inactive = false)
        {
            var l = new List<Component>();
            Collect(t, inactive, l, false);
            return l.ToArray();
        }
        void Collect(Type t, bool inactive, List<Component> l, bool first)
        {
            if (!inactive && !activeInHierarchy) return;
            foreach (var c in comps) if (!c.destroyed && t.IsInstanceOfType(c)) { l.Add(c); if (first) return; }
            foreach (var ch in tr.children.ToArray()) { ch.gameObject.Collect(t, inactive, l, first); if (first && l.Count > 0) return; }
        }
        public T GetComponentInParent<T>() => (T)(object)GetComponentInParent(typeof(T));
        public Component GetComponentInParent(Type t)
        {
            for (var x = tr; x != null; x = x.parentT) { var c = x.gameObject.GetComp(t); if (c != null) return c; }
            return null;
        }
        public T[] GetComponentsInParent<T>(bool inactive = false)
        {
            var l = new List<T>();
            for (var x = tr; x != null; x = x.parentT)
                if (inactive || x.gameObject.activeInHierarchy) l.AddRange(x.gameObject.GetComponents<T>());
            return l.ToArray();
        }

        public void SendMessage(string m) => SendMessage(m, null, SendMessageOptions.RequireReceiver);
        public void SendMessage(string m, object v) => SendMessage(m, v, SendMessageOptions.RequireReceiver);
        public void SendMessage(string m, SendMessageOptions o) => SendMessage(m, null, o);
        public void SendMessage(string m, object v, SendMessageOptions o)
        {
            bool any = false;
            foreach (var c in comps.ToArray()) if (c is MonoBehaviour mb && !mb.destroyed) any |= Engine.Call(mb, m, v, true);
            if (!any && o == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + m + " has no receiver!");
        }
        public void BroadcastMessage(string m) => BroadcastMessage(m, null, SendMessageOptions.RequireReceiver);
        public void BroadcastMessage(string m, object v) => BroadcastMessage(m, v, SendMessageOptions.RequireReceiver);
        public void BroadcastMessage(string m, SendMessageOptions o) => BroadcastMessage(m, null, o);
        public void BroadcastMessage(string m, object v, SendMessageOptions o)
        {
            foreach (var c in GetComponentsInChildren<MonoBehaviour>()) Engine.Call(c, m, v, true);
        }
        public void SendMessageUpwards(string m, object v = null, SendMessageOptions o = SendMessageOptions.RequireReceiver)
        {
            for (var x = tr; x != null; x = x.parentT) x.gameObject.SendMessage(m, v, SendMessageOptions.DontRequireReceiver);
        }

        public static GameObject Find(string name)
        {
            string p = name.TrimStart('/');
            int i = p.IndexOf('/');
            string first = i < 0 ? p : p.Substring(0, i);
            foreach (var g in Engine.objects.ToArray())
            {
                if (g.destroyed || !g.activeInHierarchy || g.name != first || (i >= 0 && (object)g.tr.parentT != null)) continue;
                if (i < 0) return g;
                var t = g.tr.Find(p.Substring(i + 1));
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            // With the placeholder scene on, a missing path is made once as a blank root object,
            // so Find can return an object Unity would not, and a later miss on the same path
            // gives null.
            if (Engine.placeholderScene && Engine.madeOnce.Add(p))
            {
                GameObject r = Engine.objects.FirstOrDefault(g => !g.destroyed && g.activeInHierarchy && g.name == first && (object)g.tr.parentT == null) ?? Engine.MakeRoot(first, false);
                if (i >= 0) return r.tr.Find(p.Substring(i + 1))?.gameObject;
                return r;
            }
            return null;
        }
        public static GameObject FindWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
        public static GameObject FindGameObjectWithTag(string tag) => FindWithTag(tag);
        /// <summary>
        /// Unity throws for a tag that is not defined, while here an unknown tag just gives an
        /// empty array.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.objects.Where(g => !g.destroyed && g.activeInHierarchy && g.tag == tag).ToArray();
    }
}
