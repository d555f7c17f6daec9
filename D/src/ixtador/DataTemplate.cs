// The rows of one game table, filled by ConfigDataLoader; keys are those the rows' SetKey computed.
using System.Collections.Generic;

namespace ixtador
{
    public static class DataTemplate<T> where T : EntryBase
    {
        private static List<T> m_rows = new List<T>();
        private static Dictionary<long, T> m_byKey = new Dictionary<long, T>();

        public static int DataCount { get { return m_rows.Count; } }

        public static IEnumerable<T> GetAllData()
        {
            return m_rows.AsReadOnly();
        }

        // A lone leading key part on a composite-key table (ItemInfoConfig.GetData(id)) gives the first row under it.
        public static T GetData(long key)
        {
            T row;
            if (!m_byKey.TryGetValue(key, out row) && key > 0 && key < 1000000000L)
                foreach (T r in m_rows)
                    if (r.Key / 1000000000L == key) return r;
            return row;
        }

        public static T GetData(long a, long b)
        {
            return GetData(a * 1000000000L + b);
        }

        public static T GetData(long a, long b, long c)
        {
            return GetData(a * 1000000000000L + b * 1000000L + c);
        }

        // A repeated key keeps every row in the list; the first row with that key answers GetData.
        internal static void Fill(List<T> rows)
        {
            var byKey = new Dictionary<long, T>();
            foreach (T row in rows)
                byKey.TryAdd(row.Key, row);
            m_rows = rows;
            m_byKey = byKey;
        }
    }
}
