// Stand-in for the Unity engine: Resources and TextAsset read from the asset folder; missing art is a placeholder
// carrying what Assets/Prefabs/<Name>.txt lists (PrefabData.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] data;
        public TextAsset() : this(new byte[0]) { }
        public TextAsset(string text) : this(Encoding.UTF8.GetBytes(text ?? "")) { }
        internal TextAsset(byte[] data) { this.data = data; }
        public string text => Encoding.UTF8.GetString(data);
        public byte[] bytes => data;
        public override string ToString() => text;
    }

    public static class Resources
    {
        internal static readonly Dictionary<(string, Type), Object> cache = new Dictionary<(string, Type), Object>();

        static string FindFile(string path)
        {
            string root = UnityHost.AssetFolder;
            // The asset folder itself is searched after its Resources folder, so files outside
            // Resources also load here, unlike Unity.
            foreach (var dir in new[] { Path.Combine(root, "Resources"), root })
            {
                string b = Path.Combine(dir, path);
                if (File.Exists(b)) return b;
                var d = Path.GetDirectoryName(b);
                if (!Directory.Exists(d)) continue;
                foreach (var f in Directory.GetFiles(d, Path.GetFileName(b) + ".*")) return f;
            }
            return null;
        }

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path) => Load(path, typeof(Object));
        public static Object Load(string path, Type t)
        {
            if (cache.TryGetValue((path, t), out var o) && !Object.Dead(o)) return o;
            string file = FindFile(path);
            string name = Path.GetFileName(path);
            if (t == typeof(TextAsset) || (t == typeof(Object) && file != null))
                o = file == null ? null : new TextAsset(File.ReadAllBytes(file)) { name = name };
            else if (t == typeof(GameObject) || t == typeof(Object))
                o = Prefab(name);
            else if (typeof(Component).IsAssignableFrom(t))
                o = t.IsAbstract ? null : Prefab(name).GetComponent(t);
            else if (t == typeof(Texture2D) && file != null)
            {
                var tex = new Texture2D(0, 0) { name = name };
                tex.LoadImage(File.ReadAllBytes(file));
                o = tex;
            }
            else
            {
                // Any other non-abstract type gives a fresh instance named after the path even
                // when no file exists, where Unity returns null.
                o = t.IsAbstract ? null : (Object)Activator.CreateInstance(t, true);
                if (o != null) o.name = name;
            }
            if (o != null) cache[(path, t)] = o;
            return o;
        }
        static GameObject Prefab(string name) { var g = Engine.MakeRoot(name, true); PrefabData.Apply(g); return g; }
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation { isDone = true, progress = 1 };
        public static void UnloadAsset(Object o) { }
    }
}
