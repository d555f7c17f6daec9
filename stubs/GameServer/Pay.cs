// Stand-in for the game's server: the payment auth page. It hands out an auth code for the order; whether the
// player pays is the billing SDK's answer, and its stand-in always answers unpaid.
using System.IO;
using System.Net;

namespace GameServer
{
    public partial class Server
    {
        string PayAuth(HttpListenerRequest request)
        {
            string form = new StreamReader(request.InputStream).ReadToEnd();
            string order = "";
            foreach (var part in form.Split('&'))
                if (part.StartsWith("orderid=")) order = WebUtility.UrlDecode(part.Substring(8));
            return "{\"AuthCode\":\"auth-" + order + "\"}";
        }
    }
}
