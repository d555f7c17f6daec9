using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Facebook.Unity;
using UnityEngine;

// Posts a form to a URL and hands the reply text, parsed as JSON, to a callback on the main thread (null when the request fails).
public class AsyncRequestString : MonoBehaviour
{
    private static AsyncRequestString _runner;

    public static void Post(string url, Dictionary<string, string> formData, Action<IGraphResult> callback)
    {
        if (_runner == null)
        {
            var go = new GameObject("AsyncRequestString");
            DontDestroyOnLoad(go);
            _runner = go.AddComponent<AsyncRequestString>();
        }
        string body = string.Join("&", formData.Select(kv => WWW.EscapeURL(kv.Key) + "=" + WWW.EscapeURL(kv.Value)));
        var headers = new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } };
        _runner.StartCoroutine(DoPost(new WWW(url, Encoding.UTF8.GetBytes(body), headers), callback));
    }

    private static IEnumerator DoPost(WWW www, Action<IGraphResult> callback)
    {
        yield return www;
        if (callback != null)
            callback(string.IsNullOrEmpty(www.error) ? new GraphResult(www.text) : null);
    }
}
