// Stand-in for the game's server (not rebuilt): a plain local server on 127.0.0.1 that speaks the client's own
// protocol (ixtador.Packet codes, frames of [int32 LE length][int16 LE code][body], bodies through
// mw_proto_serializer0), serves the server list, the login notice and the payment auth page over HTTP, and keeps
// one player's state in memory, seeded from player.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using ixtador;
using ProtoBuf;
using ProtoBuf.Meta;

namespace GameServer
{
    public partial class Server
    {
        public int Port { get; private set; }
        public int HttpPort { get { return Port + 1; } }
        public readonly Dictionary<string, string> Seed = new Dictionary<string, string>();
        public readonly System.Collections.Concurrent.ConcurrentQueue<object> Received = new System.Collections.Concurrent.ConcurrentQueue<object>(); // read by tests while sessions add

        readonly TypeModel model = new mw_proto_serializer0();
        readonly Dictionary<Type, Action<Session, object>> handlers = new Dictionary<Type, Action<Session, object>>();
        readonly Dictionary<Type, object> state = new Dictionary<Type, object>();
        readonly object sync = new object();
        readonly List<KeyValuePair<Session, byte[]>> pending = new List<KeyValuePair<Session, byte[]>>(); // a handler's answers
        bool handling;
        TcpListener listener;
        HttpListener http;
        volatile bool running;
        Session last;
        readonly DateTime started = DateTime.Now; // when the server clock (ServerNow) starts

        public Server(string seedFile = null)
        {
            seedFile = seedFile ?? Path.Combine(AppContext.BaseDirectory, "player.txt");
            foreach (var line in File.ReadAllLines(seedFile)) SeedLine(line);
            RegisterHandlers();
        }

        // One seed line, Message.Property=value (or a server setting); tests add their own after the file's.
        public void SeedLine(string line)
        {
            int eq = line.IndexOf('=');
            if (line.StartsWith("#") || eq < 0) return;
            string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
            Seed[key] = value;
            int dot = key.IndexOf('.');
            Type t = dot > 0 ? typeof(Packet).Assembly.GetType("ixtador." + key.Substring(0, dot)) : null;
            if (t != null && t.GetProperty(key.Substring(dot + 1)) != null) Set(State(t), key.Substring(dot + 1), value);
            if (key.StartsWith("Huobi.")) Huobi[int.Parse(key.Substring(6))] = int.Parse(value);
            if (dot > 0 && int.TryParse(key.Substring(dot + 1), out int id)) SeedThing(key.Substring(0, dot), id, value);
        }

        public T State<T>() where T : new() { lock (sync) return (T)State(typeof(T)); } // after the handler of a message the test saw in Received

        object State(Type t)
        {
            object o;
            if (!state.TryGetValue(t, out o)) state[t] = o = Activator.CreateInstance(t);
            return o;
        }

        static void Set(object target, string name, string value)
        {
            PropertyInfo p = target.GetType().GetProperty(name);
            Type t = p.PropertyType;
            p.SetValue(target, t.IsEnum ? Enum.Parse(t, value) : Convert.ChangeType(value, t, System.Globalization.CultureInfo.InvariantCulture));
        }

        public void On<T>(Action<Session, T> handler) { handlers[typeof(T)] = (s, o) => handler(s, (T)o); }

        public void Start(int port)
        {
            SeedSocial();
            for (int tries = 0; ; tries++)
            {
                listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                http = new HttpListener();
                http.Prefixes.Add("http://127.0.0.1:" + HttpPort + "/");
                try { http.Start(); break; }
                catch (HttpListenerException) when (port == 0 && tries < 20) { listener.Stop(); }
            }
            running = true;
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            new Thread(HttpLoop) { IsBackground = true }.Start();
            Console.WriteLine("GameServer on 127.0.0.1:" + Port + ", HTTP on " + HttpPort);
        }

        public void Stop()
        {
            running = false;
            try { listener.Stop(); } catch { }
            try { http.Close(); } catch { }
        }

        void AcceptLoop()
        {
            while (running)
            {
                TcpClient c;
                try { c = listener.AcceptTcpClient(); } catch { return; }
                var s = last = new Session(this, c);
                new Thread(s.ReadLoop) { IsBackground = true }.Start();
            }
        }

        void HttpLoop()
        {
            while (running)
            {
                HttpListenerContext ctx;
                try { ctx = http.GetContext(); } catch { return; }
                byte[] body;
                string path = ctx.Request.Url.AbsolutePath;
                if (path.EndsWith("serverlist")) body = ServerList();
                else if (path.EndsWith("gonggao")) body = Encoding.UTF8.GetBytes(Seed.TryGetValue("Notice", out var n) ? n : "");
                else if (path.EndsWith("Auth.aspx")) body = Encoding.UTF8.GetBytes(PayAuth(ctx.Request));
                else if (path.Contains("/GongGao")) body = GongGao(path);
                else { ctx.Response.StatusCode = 404; body = new byte[0]; }
                try { ctx.Response.OutputStream.Write(body, 0, body.Length); ctx.Response.Close(); } catch { } // stopped meanwhile
            }
        }

        byte[] ServerList()
        {
            var ms = new MemoryStream();
            using (var w = new BinaryWriter(ms))
            {
                w.Write(1); w.Write(Seed.TryGetValue("ServerName", out var name) ? name : "Local");
                w.Write("127.0.0.1"); w.Write(Port); w.Write(true); w.Write(0); w.Write(new byte[20]);
                // More servers from seed lines Server.<id>=Name|State, each pointing at this one too.
                foreach (var p in Seed.Where(p => p.Key.StartsWith("Server.") && int.TryParse(p.Key.Substring(7), out _)))
                {
                    string[] v = p.Value.Split('|');
                    w.Write(int.Parse(p.Key.Substring(7))); w.Write(v[0]);
                    w.Write("127.0.0.1"); w.Write(Port); w.Write(false); w.Write(v.Length > 1 ? int.Parse(v[1]) : 0); w.Write(new byte[20]);
                }
            }
            return ms.ToArray();
        }

        internal void Dispatch(Session s, object msg)
        {
            Console.WriteLine("GameServer: received " + msg.GetType().Name);
            lock (sync)
            {
                Received.Enqueue(msg);
                Action<Session, object> h;
                if (!handlers.TryGetValue(msg.GetType(), out h)) Console.WriteLine("GameServer: no answer for " + msg.GetType().Name);
                else try { handling = true; h(s, msg); }
                catch (Exception e) { Console.WriteLine("GameServer: " + msg.GetType().Name + " failed: " + e.Message); }
                // The answers go out once the handler is done, so whoever sees one sees the state it leaves.
                foreach (var p in pending) try { p.Key.Write(p.Value); } catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
                pending.Clear();
                handling = false;
            }
        }

        public class Session
        {
            readonly Server server;
            readonly TcpClient client;
            readonly NetworkStream stream;

            internal Session(Server server, TcpClient client)
            {
                this.server = server;
                this.client = client;
                stream = client.GetStream();
            }

            internal void ReadLoop()
            {
                var r = new BinaryReader(stream);
                try
                {
                    while (true)
                    {
                        int len = r.ReadInt32();
                        short code = r.ReadInt16();
                        byte[] body = r.ReadBytes(len - 2);
                        Type t = Packet.GetTypeByID(code);
                        if (t == null) continue;
                        server.Dispatch(this, server.model.Deserialize(new MemoryStream(body), null, t));
                    }
                }
                catch (Exception e) when (e is IOException || e is EndOfStreamException || e is ObjectDisposedException) { }
                client.Close();
            }

            public void Send(IExtensible msg)
            {
                var body = new MemoryStream();
                server.model.Serialize(body, msg);
                var frame = new MemoryStream();
                var w = new BinaryWriter(frame);
                w.Write((int)body.Length + 2);
                w.Write(Packet.GetIDByType(msg.GetType()));
                w.Write(body.ToArray());
                if (server.handling && System.Threading.Monitor.IsEntered(server.sync)) server.pending.Add(new KeyValuePair<Session, byte[]>(this, frame.ToArray()));
                else Write(frame.ToArray());
                Console.WriteLine("GameServer: sent " + msg.GetType().Name);
            }

            internal void Write(byte[] frame) { lock (this) stream.Write(frame, 0, frame.Length); }
        }
    }
}
