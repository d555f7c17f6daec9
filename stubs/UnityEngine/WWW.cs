// Stand-in for the Unity engine: WWW over HttpClient (GET/POST) and file:// reads, completed on a background task.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        volatile bool done;
        byte[] data = new byte[0];
        public string url { get; }
        public string error { get; private set; }
        public bool isDone => done;
        /// <summary>
        /// Only 0 or 1 here, unlike Unity, which reports partial progress while the download runs.
        /// </summary>
        public float progress => done ? 1 : 0;
        public byte[] bytes => data;
        public string text => Encoding.UTF8.GetString(data);
        public Dictionary<string, string> responseHeaders { get; } = new Dictionary<string, string>();

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            Task.Run(async () =>
            {
                try
                {
                    if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                    {
                        string p = Uri.UnescapeDataString(url.Substring(7));
                        if (p.Length > 2 && p[0] == '/' && p[2] == ':') p = p.Substring(1);
                        data = File.ReadAllBytes(p);
                        return;
                    }
                    var req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
                    if (postData != null) req.Content = new ByteArrayContent(postData);
                    if (headers != null)
                        foreach (var h in headers)
                            if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value)) req.Content?.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    using var resp = await http.SendAsync(req);
                    foreach (var h in resp.Headers) responseHeaders[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                    data = await resp.Content.ReadAsByteArrayAsync();
                    if (!resp.IsSuccessStatusCode) error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                }
                catch (Exception e) { error = e.InnerException?.Message ?? e.Message; }
                finally { done = true; }
            });
        }

        /// <summary>
        /// The version is ignored and nothing is cached, unlike Unity, which can serve a cached
        /// copy; here every call starts a fresh request.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version) => new WWW(url);
        public static string EscapeURL(string s) => Uri.EscapeDataString(s);
        public static string UnEscapeURL(string s) => Uri.UnescapeDataString(s);
        public void Dispose() { }
    }
}
