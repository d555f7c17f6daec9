// Loads the game tables: the handler gives a table file's bytes by class name (null when missing).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ixtador
{
    public static class ConfigDataLoader
    {
        public static Func<string, byte[]> GetFilePathHandler;

        // Loads every table class of the mw-proto-client assembly.
        public static void LoadAll()
        {
            // Load is found by name and closed over each table type, because the types are only
            // known at run time.
            MethodInfo load = typeof(ConfigDataLoader).GetMethod("Load");
            foreach (Type t in typeof(EntryBase).Assembly.GetTypes())
            {
                // Only concrete, non-generic subclasses of EntryBase in EntryBase's own assembly
                // are loaded, each once, in the order GetTypes returns them.
                if (t.IsSubclassOf(typeof(EntryBase)) && !t.IsAbstract && !t.IsGenericType)
                    load.MakeGenericMethod(t).Invoke(null, null);
            }
        }

        public static void Load<T>() where T : EntryBase
        {
            var rows = new List<T>();
            try
            {
                // With no handler or no file there are no rows, yet Fill below still runs with the
                // empty list.
                byte[] bytes = GetFilePathHandler != null ? GetFilePathHandler(typeof(T).Name) : null;
                if (bytes != null)
                {
                    var data = new ProtoData<T>(bytes);
                    for (int i = 0; i < data.Count; i++)
                    {
                        T row = data[i];
                        // A null row is logged and skipped; the index still advances, so the log
                        // names the row's position in the file.
                        if (row == null)
                        {
                            ClientLog.LogError("table " + typeof(T).Name + ": row " + i + " is not a " + typeof(T).FullName);
                            continue;
                        }
                        row.SetKey();
                        rows.Add(row);
                    }
                }
            }
            catch (Exception e)
            {
                // Rows read before the exception are kept and passed to Fill, so one bad table
                // ends up partly or wholly empty without stopping LoadAll from loading the others.
                ClientLog.LogError("table " + typeof(T).Name + " failed to load: " + e.Message);
            }
            DataTemplate<T>.Fill(rows);
        }
    }
}
