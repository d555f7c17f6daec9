// Stand-in for the Facebook Unity SDK: IGraphResult (with a plain GraphResult) and Facebook.MiniJSON.Json.
using System.Collections.Generic;
using System.Text.Json;

namespace Facebook.Unity
{
    /// <summary>
    /// GraphResult parses its raw text when built into nested Dictionary, List, string, long,
    /// double and bool values; malformed JSON gives null instead of throwing.
    /// </summary>
    public interface IGraphResult
    {
        string RawResult { get; }
        IDictionary<string, object> ResultDictionary { get; }
    }

    public class GraphResult : IGraphResult
    {
        public GraphResult(string raw) { RawResult = raw; ResultDictionary = MiniJSON.Json.Deserialize(raw) as IDictionary<string, object>; }
        public string RawResult { get; }
        public IDictionary<string, object> ResultDictionary { get; }
    }
}

namespace Facebook.MiniJSON
{
    public static class Json
    {
        public static object Deserialize(string json)
        {
            if (json == null) return null;
            try { using (var doc = JsonDocument.Parse(json)) return Convert(doc.RootElement); }
            catch (JsonException) { return null; }
        }

        private static object Convert(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    var d = new Dictionary<string, object>();
                    foreach (var p in e.EnumerateObject()) d[p.Name] = Convert(p.Value);
                    return d;
                case JsonValueKind.Array:
                    var l = new List<object>();
                    foreach (var x in e.EnumerateArray()) l.Add(Convert(x));
                    return l;
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.Number: return e.TryGetInt64(out long n) ? n : e.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }
    }
}
