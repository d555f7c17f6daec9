// TableTool: writes each Assets/Tables/<ClassName>.txt (tab-separated, header row = property names) as
// Assets/Pre_Client/<ClassName>.bytes in ProtoData<T>'s layout, then reads it back through ProtoData<T>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ixtador;
using ProtoBuf.Meta;

namespace TableTool
{
    public static class Program
    {
        /// <summary>
        /// Converts every .txt under &lt;assets&gt;/Tables, taking assets from the first argument
        /// or else "Assets". The first table that fails stops the run, prints its message to
        /// standard error and returns exit code 1; files already written stay.
        /// </summary>
        public static int Main(string[] args)
        {
            string assets = args.Length > 0 ? args[0] : "Assets";
            string outDir = Path.Combine(assets, "Pre_Client");
            try
            {
                foreach (string txt in Directory.GetFiles(Path.Combine(assets, "Tables"), "*.txt"))
                    Convert(txt, outDir);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("TableTool: " + e.Message);
                return 1;
            }
        }

        // Returns the number of rows written.
        public static int Convert(string txtPath, string outDir)
        {
            string name = Path.GetFileNameWithoutExtension(txtPath);
            // The file name must name a class in the ixtador namespace that derives from
            // EntryBase.
            Type t = typeof(EntryBase).Assembly.GetType("ixtador." + name);
            if (t == null || !t.IsSubclassOf(typeof(EntryBase)))
                throw new Exception(txtPath + ": no table class ixtador." + name);
            var rows = new List<byte[]>();
            string[] header = null;
            TypeModel model = new mw_serializer0();
            // Blank lines are skipped, the first remaining line is the header, and each later line
            // becomes one row serialized on its own.
            foreach (string line in File.ReadAllLines(txtPath))
            {
                if (line.Trim().Length == 0) continue;
                string[] cells = line.Split('\t');
                if (header == null) { header = cells; continue; }
                object row = Activator.CreateInstance(t);
                for (int i = 0; i < header.Length; i++)
                {
                    var p = t.GetProperty(header[i].Trim());
                    if (p == null || !p.CanWrite) throw new Exception(txtPath + ": no property " + header[i]);
                    // Header names and cells are trimmed. A row shorter than the header treats
                    // missing cells as empty, so "118" under "PeiZhiID\tZhi" leaves Zhi at 0.
                    p.SetValue(row, Parse(i < cells.Length ? cells[i].Trim() : "", p.PropertyType));
                }
                var ms = new MemoryStream();
                model.Serialize(ms, row);
                rows.Add(ms.ToArray());
            }
            var buf = new MemoryStream();
            var w = new BinaryWriter(buf);
            // The layout is the row type's full name as a length-prefixed string, then a uint row
            // count, then each row as an int length followed by its bytes.
            w.Write(t.FullName);
            w.Write((uint)rows.Count);
            foreach (byte[] r in rows) { w.Write(r.Length); w.Write(r); }
            w.Flush();
            byte[] bytes = buf.ToArray();
            // Reading back through ProtoData<T> happens before the write, so a table whose rows do
            // not read back leaves no .bytes file. With zero rows nothing is checked.
            dynamic back = Activator.CreateInstance(typeof(ProtoData<>).MakeGenericType(t), bytes);
            for (int i = 0; i < rows.Count; i++)
                if (back.Count != rows.Count || back[i] == null) throw new Exception(txtPath + ": row " + (i + 1) + " does not read back");
            Directory.CreateDirectory(outDir);
            File.WriteAllBytes(Path.Combine(outDir, name + ".bytes"), bytes);
            return rows.Count;
        }

        private static object Parse(string s, Type type)
        {
            if (type == typeof(string)) return s;
            // Empty cells become the type's default (0, false, or the enum's zero value), except
            // strings, which stay empty.
            if (s.Length == 0) return Activator.CreateInstance(type);
            if (type.IsEnum) return Enum.Parse(type, s);
            // Only "1" or "true" in any case gives true; any other text gives false.
            if (type == typeof(bool)) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            // Invariant culture makes "1.5" parse with a dot whatever the machine's locale.
            return System.Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
        }
    }
}
