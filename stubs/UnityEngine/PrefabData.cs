// Stand-in for the Unity engine: what a missing prefab carries beside its art, read from Assets/Prefabs/<Name>.txt
// when Resources.Load makes the placeholder for prefab <Name>. One child per line, items separated by tabs:
//   PATH<TAB>ITEM<TAB>ITEM...     PATH is the child's path below the prefab ("." is the prefab itself)
//   ITEM = hidden                 the child starts inactive
//        | Type                   the child carries a component of that class (added if it has none)
//        | Type.member=value      ... with that field or property set (numbers, true/false, enum names, text;
//                                 for a reference to art, the name of the prefab or asset)
//        | text=PROP.PROP         a label whose text is bound (TyDataBinding) to that property path of the data context
//        | visible=PROP.PROP      the child is shown while that bound property is true
// Lines starting with # are comments. Components are added in line order, so a binding follows its target.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    internal static class PrefabData
    {
        internal static void Apply(GameObject prefab)
        {
            string file = Path.Combine(UnityHost.AssetFolder, "Prefabs", prefab.name + ".txt");
            if (!File.Exists(file)) return;
            foreach (var line in File.ReadAllLines(file))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
                var items = line.Split('\t');
                var t = items[0] == "." ? prefab.transform : prefab.transform.Find(items[0]);
                for (int i = 1; i < items.Length; i++) Set(t.gameObject, items[i].Trim(), file);
            }
        }

        static void Set(GameObject g, string item, string file)
        {
            if (item.Length == 0) return;
            if (item == "hidden") { g.selfActive = false; return; }
            if (item.StartsWith("text=") || item.StartsWith("visible="))
            {
                bool isText = item[0] == 't';
                foreach (var bind in new[] { isText ? "UILabel" : "", "TyDataBinding.targetComponentType=" + (isText ? "UILabel" : "UnityEngine.Transform"),
                    "TyDataBinding.targetPropertyName=UnityEngine.Component." + (isText ? "Text" : "Visible"), "TyDataBinding.path=" + item.Substring(item.IndexOf('=') + 1) })
                    Set(g, bind, file);
                return;
            }
            int eq = item.IndexOf('='), dot = eq < 0 ? item.Length : item.LastIndexOf('.', eq);
            var type = Engine.FindType(item.Substring(0, dot));
            if (type == null) { Debug.LogError(file + ": no component class " + item.Substring(0, dot)); return; }
            var c = g.GetComp(type) ?? g.AddComponent(type);
            if (eq < 0) return;
            string member = item.Substring(dot + 1, eq - dot - 1), text = item.Substring(eq + 1);
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            for (var x = type; x != null; x = x.BaseType)
            {
                var f = x.GetField(member, all | BindingFlags.DeclaredOnly);
                if (f != null) { f.SetValue(c, Value(f.FieldType, text)); return; }
                var p = x.GetProperty(member, all | BindingFlags.DeclaredOnly);
                if (p != null && p.CanWrite) { p.SetValue(c, Value(p.PropertyType, text)); return; }
            }
            Debug.LogError(file + ": " + type.Name + " has no member " + member);
        }

        static object Value(Type t, string text) =>
            typeof(Object).IsAssignableFrom(t) ? Resources.Load(text, t) : t.IsEnum ? Enum.Parse(t, text) : t == typeof(string) || t == typeof(object) ? text : Convert.ChangeType(text, t, System.Globalization.CultureInfo.InvariantCulture);
    }
}
