// Stand-in for the Unity engine: PlayerPrefs kept in a text file (UnityHost.PlayerPrefsPath).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> data;
        internal static void Unload() => data = null;

        static Dictionary<string, object> D
        {
            get
            {
                if (data != null) return data;
                data = new Dictionary<string, object>();
                var p = UnityHost.PlayerPrefsPath;
                if (!File.Exists(p)) return data;
                foreach (var line in File.ReadAllLines(p))
                {
                    var f = line.Split('\t');
                    if (f.Length != 3) continue;
                    string k = Uri.UnescapeDataString(f[1]), v = Uri.UnescapeDataString(f[2]);
                    data[k] = f[0] == "i" ? int.Parse(v, CultureInfo.InvariantCulture) : f[0] == "f" ? float.Parse(v, CultureInfo.InvariantCulture) : (object)v;
                }
                return data;
            }
        }

        public static void Save()
        {
            var p = UnityHost.PlayerPrefsPath;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(p)));
            File.WriteAllLines(p, D.Select(kv => (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + Uri.EscapeDataString(kv.Key) + "\t"
                + Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture))));
        }

        /// <summary>
        /// Every set writes the whole file at once through Save, whereas Unity keeps changes in
        /// memory until Save is called or the application quits.
        /// </summary>
        static void Set(string k, object v) { D[k] = v; Save(); }
        public static void SetInt(string k, int v) => Set(k, v);
        public static void SetFloat(string k, float v) => Set(k, v);
        public static void SetString(string k, string v) => Set(k, v ?? "");
        public static int GetInt(string k, int d = 0) => D.TryGetValue(k, out var v) && v is int i ? i : d;
        public static float GetFloat(string k, float d = 0) => D.TryGetValue(k, out var v) && v is float f ? f : d;
        public static string GetString(string k, string d = "") => D.TryGetValue(k, out var v) && v is string s ? s : d;
        public static bool HasKey(string k) => D.ContainsKey(k);
        public static void DeleteKey(string k) { if (D.Remove(k)) Save(); }
        public static void DeleteAll() { D.Clear(); Save(); }
    }
}
