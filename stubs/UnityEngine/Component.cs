// Stand-in for the Unity engine: Component, Behaviour and MonoBehaviour (Invoke and coroutines).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Components pass every GetComponent, SendMessage and BroadcastMessage call on to their
    /// GameObject. MonoBehaviour keeps Invoke entries and coroutines in Engine's shared lists. A
    /// coroutine runs at once up to its first yield and stores what it yielded as its wait. A
    /// yielded IEnumerator is pushed onto the coroutine's stack and run inline.
    /// </summary>
    public class Component : Object
    {
        internal GameObject go;
        internal bool awoken, started;
        public GameObject gameObject => go;
        public Transform transform => go?.tr;
        public override string name { get => (object)go != null ? go.name : base.name; set { if ((object)go != null) go.name = value; else base.name = value; } }
        public string tag { get => go.tag; set => go.tag = value; }
        public bool CompareTag(string t) => go.tag == t;
        public Collider collider => go.GetComp(typeof(Collider)) as Collider;
        public Renderer renderer => go.GetComp(typeof(Renderer)) as Renderer;
        public Animation animation => go.GetComp(typeof(Animation)) as Animation;
        public Camera camera => go.GetComp(typeof(Camera)) as Camera;
        public T GetComponent<T>() => go.GetComponent<T>();
        public Component GetComponent(Type t) => go.GetComponent(t);
        public Component GetComponent(string t) => go.GetComponent(t);
        public T[] GetComponents<T>() => go.GetComponents<T>();
        public Component[] GetComponents(Type t) => go.GetComponents(t);
        public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
        public T GetComponentInChildren<T>(bool inactive) => go.GetComponentInChildren<T>(inactive);
        public Component GetComponentInChildren(Type t) => go.GetComponentInChildren(t);
        public T[] GetComponentsInChildren<T>() => go.GetComponentsInChildren<T>();
        public T[] GetComponentsInChildren<T>(bool inactive) => go.GetComponentsInChildren<T>(inactive);
        public void GetComponentsInChildren<T>(bool inactive, List<T> r) => go.GetComponentsInChildren(inactive, r);
        public Component[] GetComponentsInChildren(Type t, bool inactive = false) => go.GetComponentsInChildren(t, inactive);
        public T GetComponentInParent<T>() => go.GetComponentInParent<T>();
        public T[] GetComponentsInParent<T>(bool inactive = false) => go.GetComponentsInParent<T>(inactive);
        public void SendMessage(string m) => go.SendMessage(m);
        public void SendMessage(string m, object v) => go.SendMessage(m, v);
        public void SendMessage(string m, SendMessageOptions o) => go.SendMessage(m, o);
        public void SendMessage(string m, object v, SendMessageOptions o) => go.SendMessage(m, v, o);
        public void BroadcastMessage(string m) => go.BroadcastMessage(m);
        public void BroadcastMessage(string m, object v) => go.BroadcastMessage(m, v);
        public void BroadcastMessage(string m, object v, SendMessageOptions o) => go.BroadcastMessage(m, v, o);
        public void SendMessageUpwards(string m, object v = null, SendMessageOptions o = SendMessageOptions.RequireReceiver) => go.SendMessageUpwards(m, v, o);
    }

    public class Behaviour : Component
    {
        [SerializeField] bool m_Enabled = true;
        internal virtual bool Ticks => false;
        internal virtual void Tick(float dt) { }
        public bool enabled
        {
            get => m_Enabled;
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if ((object)go == null || !go.Live || !awoken) return;
                Engine.Message(this, value ? "OnEnable" : "OnDisable");
            }
        }
        public bool isActiveAndEnabled => m_Enabled && (object)go != null && go.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        public bool useGUILayout = true;
        public static void print(object m) => Debug.Log(m);

        public void Invoke(string m, float t) => Engine.invokes.Add(new Engine.InvokeEntry { mb = this, name = m, at = Time.time + t, rate = -1 });
        public void InvokeRepeating(string m, float t, float rate) => Engine.invokes.Add(new Engine.InvokeEntry { mb = this, name = m, at = Time.time + t, rate = rate });
        public void CancelInvoke() { foreach (var e in Engine.invokes) if (e.mb == (object)this) e.cancelled = true; Engine.invokes.RemoveAll(e => e.cancelled); }
        public void CancelInvoke(string m) { foreach (var e in Engine.invokes) if (e.mb == (object)this && e.name == m) e.cancelled = true; Engine.invokes.RemoveAll(e => e.cancelled); }
        public bool IsInvoking() => Engine.invokes.Exists(e => e.mb == (object)this);
        public bool IsInvoking(string m) => Engine.invokes.Exists(e => e.mb == (object)this && e.name == m);

        public Coroutine StartCoroutine(IEnumerator routine) => Start(routine, null);
        public Coroutine StartCoroutine(string m) => StartCoroutine(m, null);
        public Coroutine StartCoroutine(string m, object arg)
        {
            var r = Engine.CallResult(this, m, arg, arg != null) as IEnumerator;
            if (r == null) { Debug.LogError("Coroutine '" + m + "' couldn't be started!"); return null; }
            return Start(r, m);
        }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
        Coroutine Start(IEnumerator r, string m)
        {
            if (r == null) throw new NullReferenceException("routine is null");
            if ((object)go == null || !go.Live)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = this, root = r, method = m };
            c.stack.Push(r);
            Engine.coroutines.Add(c);
            c.Step();
            return c;
        }
        public void StopCoroutine(string m) => Engine.StopCoroutines(c => c.owner == (object)this && c.method == m);
        public void StopCoroutine(IEnumerator r) => Engine.StopCoroutines(c => c.owner == (object)this && c.root == r);
        public void StopCoroutine(Coroutine co) => Engine.StopCoroutines(c => c == co);
        public void StopAllCoroutines() => Engine.StopCoroutines(c => c.owner == (object)this);
    }

    public class YieldInstruction { }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator root;
        internal string method;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal float until;
        internal int frame = -1;
        internal bool done;

        /// <summary>
        /// WaitForEndOfFrame, WaitForFixedUpdate and any unrecognised yield value count as ready as
        /// soon as this is checked, with no end-of-frame or physics timing.
        /// </summary>
        internal bool Ready()
        {
            switch (wait)
            {
                case WaitForSeconds _: return Time.time >= until;
                case WWW w: return w.isDone;
                case AsyncOperation a: return a.isDone;
                case Coroutine c: return c.done;
                default: return true;
            }
        }

        internal void Step()
        {
            frame = Time.frameCount;
            while (!done)
            {
                var top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Engine.Report(e); done = true; break; }
                if (!more)
                {
                    stack.Pop();
                    if (stack.Count == 0) done = true;
                    continue;
                }
                object cur = top.Current;
                if (cur is IEnumerator sub) { stack.Push(sub); continue; }
                wait = cur;
                if (cur is WaitForSeconds ws) until = Time.time + ws.seconds;
                break;
            }
            if (done) Engine.coroutines.Remove(this);
        }
    }
}
