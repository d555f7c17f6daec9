// The game's network client: one TCP connection to the server picked at login. Each message is a frame
// [int32 LE length of the rest][int16 LE Packet code][protobuf body] serialized by mw_proto_serializer0.
// A receive thread queues frames; Update raises each message's Received event on the main thread.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using ixtador;

public class NetManager : MonoBehaviour, INetSender
{
    public enum ConnectionState { Disconnected, Connecting, Connected, Failed }

    /// <summary>
    /// A 1 MiB cap on the length field; a larger value read from the server ends the read loop and
    /// the link.
    /// </summary>
    public const int MaxFrameLength = 1 << 20;
    /// <summary>
    /// Seconds of real time between heartbeats, sent only while NeedSendHeartBeat is set.
    /// </summary>
    public static float HeartBeatInterval = 15f;
    public static float ReconnectDelay = 5f;

    public static NetManager Instance { get; private set; }
    public static bool bReConnect;

    // Reply types that the UI waits for, with the request sent after SetNeedMsgType (resent after a reconnect).
    static readonly Dictionary<Type, IExtensible> s_needMsgs = new Dictionary<Type, IExtensible>();
    /// <summary>
    /// Set by SetNeedMsgType and consumed by the next Send, which stores that request as the one to
    /// resend for this reply type.
    /// </summary>
    static Type s_lastNeedType;

    static readonly TypeModel s_model = new mw_proto_serializer0();
    /// <summary>
    /// Caches each message type's InvokeReceivedEvent lookup, a null result for types without one
    /// included.
    /// </summary>
    static readonly Dictionary<Type, MethodInfo> s_invokers = new Dictionary<Type, MethodInfo>();

    public NetClient m_client = new NetClient();
    /// <summary>
    /// Messages sent while the link is down, flushed in order once the server has finished the
    /// login data.
    /// </summary>
    public Queue<IExtensible> PendingMsgs = new Queue<IExtensible>();
    /// <summary>
    /// m_lastReconnect starts at -100 so the first reconnect need not wait ReconnectDelay.
    /// </summary>
    float m_lastHeartBeat, m_lastReconnect = -100f;
    /// <summary>
    /// Set once Update sees a live link; only a link that had been up is reconnected by itself.
    /// </summary>
    bool m_wasConnected;

    public ConnectionState State { get { return m_client.State; } }
    public bool Connected { get { return m_client.State == ConnectionState.Connected; } }

    void Awake()
    {
        Instance = this;
        // Every Packet send goes through this instance's Send.
        Packet.Sender = this;
        // A static event, so OnDestroy has to remove the handler or a destroyed NetManager would
        // still be called.
        SendLoginDataFinish_S2C.Received += OnLoginDataFinish;
    }

    void OnDestroy()
    {
        SendLoginDataFinish_S2C.Received -= OnLoginDataFinish;
        if (Instance == this)
        {
            m_client.Close();
            Instance = null;
        }
    }

    public void BeginConnect(string host, int port, bool resetState)
    {
        if (resetState)
        {
            // A fresh start forgets awaited replies, unsent messages and received but undispatched
            // frames; without resetState they carry over to the new connection.
            bReConnect = false;
            s_needMsgs.Clear();
            PendingMsgs.Clear();
            m_client.Incoming.Clear();
        }
        m_wasConnected = false;
        m_client.Connect(host, port);
    }

    public void Disconnect()
    {
        m_client.Close();
        m_wasConnected = false;
    }

    public void Send(IExtensible obj)
    {
        if (obj == null)
            return;
        // The request right after SetNeedMsgType becomes the stored request for that reply type,
        // e.g. SetNeedMsgType(typeof(T)) then Send(req) stores req so a reconnect can resend it.
        if (s_lastNeedType != null)
        {
            s_needMsgs[s_lastNeedType] = obj;
            s_lastNeedType = null;
        }
        // While not connected the message waits in PendingMsgs and goes out only after the next
        // login completes.
        if (!m_client.CheckOk())
        {
            PendingMsgs.Enqueue(obj);
            return;
        }
        try
        {
            m_client.SendFrame(Packet.GetIDByType(obj.GetType()), Serialize(obj));
        }
        catch (Exception e)
        {
            ClientLog.LogWarning("Send " + obj.GetType().Name + " failed: " + e.Message);
            // A write failure closes the link and requeues the message, so it is retried after
            // reconnecting.
            m_client.Close();
            PendingMsgs.Enqueue(obj);
        }
    }

    public static byte[] Serialize(object obj)
    {
        using (var ms = new MemoryStream())
        {
            s_model.Serialize(ms, obj);
            return ms.ToArray();
        }
    }

    public static object Deserialize(short code, byte[] body)
    {
        Type t = Packet.GetTypeByID(code);
        // An unknown code gives null instead of an exception; Update logs it.
        if (t == null)
            return null;
        using (var ms = new MemoryStream(body))
            return s_model.Deserialize(ms, null, t);
    }

    // Raises the message type's static InvokeReceivedEvent(obj, data).
    public static void Dispatch(object obj)
    {
        Type t = obj.GetType();
        MethodInfo m;
        if (!s_invokers.TryGetValue(t, out m))
            s_invokers[t] = m = t.GetMethod("InvokeReceivedEvent", BindingFlags.Public | BindingFlags.Static);
        // The reply has arrived, so it is no longer awaited, whether or not its type has an event.
        s_needMsgs.Remove(t);
        if (m != null)
            m.Invoke(null, new object[] { obj, null });
        // The reconnect is over once every awaited reply has come back after the login data; the
        // login-finish message is left to OnLoginDataFinish, which its event runs.
        if (bReConnect && s_needMsgs.Count == 0 && SUIManager.LoginDataFinished && t != typeof(SendLoginDataFinish_S2C))
            bReConnect = false;
    }

    void Update()
    {
        KeyValuePair<short, byte[]> frame;
        // Drains every frame queued since the last Update; a failure in one message is logged and
        // the rest still run.
        while (m_client.Incoming.TryDequeue(out frame))
        {
            try
            {
                object obj = Deserialize(frame.Key, frame.Value);
                if (obj == null)
                    ClientLog.LogWarning("Unknown packet code " + frame.Key);
                else
                    Dispatch(obj);
            }
            catch (Exception e)
            {
                // Reflection wraps handler exceptions in TargetInvocationException, so the inner
                // one is logged to show the handler's own error.
                ClientLog.LogException(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e);
            }
        }
        if (Connected)
        {
            m_wasConnected = true;
            // Heartbeats use real time, so they keep going while timeScale is 0.
            if (LocalLogic.NeedSendHeartBeat && Time.realtimeSinceStartup - m_lastHeartBeat >= HeartBeatInterval)
            {
                m_lastHeartBeat = Time.realtimeSinceStartup;
                HeartBeat.Send();
            }
        }
        else if (m_wasConnected && SUIManager.LoginDataFinished && !LocalLogic.LocalGame
                 && Time.realtimeSinceStartup - m_lastReconnect >= ReconnectDelay && State != ConnectionState.Connecting)
        {
            m_lastReconnect = Time.realtimeSinceStartup;
            CheckAndRestartConnected();
        }
        // Pending messages go out only after the server has finished the login data, not as soon
        // as the socket connects.
        if (m_client.LoggedIn)
            FlushPending();
    }

    void FlushPending()
    {
        // CheckOk is tested each turn; a failed Send requeues at the end and closes the link,
        // which ends the loop.
        while (PendingMsgs.Count > 0 && m_client.CheckOk())
            Send(PendingMsgs.Dequeue());
    }

    void OnLoginDataFinish(SendLoginDataFinish_S2C obj, object data)
    {
        // Marks the session logged in, which lets Update flush PendingMsgs.
        m_client.LoggedIn = true;
        EventManager.Notify(SCEvent.ClientData_Loaded);
        if (!bReConnect)
            return;
        // Iterates a copy so the dictionary may change while sending; reply types awaited with no
        // recorded request are skipped.
        foreach (var req in new List<IExtensible>(s_needMsgs.Values))
            if (req != null)
                Send(req);
        // With nothing awaited the reconnect ends at once; otherwise Dispatch ends it when the
        // last awaited reply arrives.
        if (s_needMsgs.Count == 0)
            bReConnect = false;
    }

    public static void SetNeedMsgType(Type type)
    {
        if (type == null)
            return;
        // null marks the reply as awaited before its request is known; the next Send fills it in.
        s_needMsgs[type] = null;
        s_lastNeedType = type;
    }

    public static bool IsWaitingFor(Type type)
    {
        return s_needMsgs.ContainsKey(type);
    }

    // After the app resumes or the link drops: reconnects to the same server and logs in again.
    public static void CheckAndRestartConnected()
    {
        NetManager nm = Instance;
        // Nothing to do with no instance, a live link, or no server connected before.
        if (nm == null || nm.m_client.CheckOk() || string.IsNullOrEmpty(nm.m_client.SocketHost))
            return;
        bReConnect = true;
        nm.StartCoroutine(nm.Reconnect());
    }

    System.Collections.IEnumerator Reconnect()
    {
        m_client.Connect(m_client.SocketHost, m_client.Port);
        // Waits a frame at a time until the connect thread reports Connected or Failed, at most
        // ConnectTimeoutMs.
        while (State == ConnectionState.Connecting)
            yield return null;
        if (!Connected)
            yield break;
        // Sent through SendFrame, not Send, so the login is neither queued nor stored as an
        // awaited request; FistLogin is false here.
        m_client.SendFrame(Packet.GetIDByType(typeof(Login_C2S)), Serialize(new Login_C2S
        {
            UserStrID = Globals.UserStrID, ClientType = Globals.ClientType, FistLogin = false,
            ChannelUserId = Globals.ChannelUserId ?? "", ChanenlUserName = Globals.ChannelUserName ?? "",
            ChannelToken = Globals.Token ?? "", ChannelId = Globals.ChannelId ?? "", LoginIP = "",
            DeviceUA = SGameTool.GetSystemInfoUAStr()
        }));
    }

    // The TCP link: connect and read on background threads, frames queued for the main thread.
    public class NetClient
    {
        /// <summary>
        /// volatile because the connect and read threads write it while the main thread reads it.
        /// </summary>
        volatile ConnectionState m_state = ConnectionState.Disconnected;
        TcpClient m_tcp;
        NetworkStream m_stream;
        /// <summary>
        /// Guards m_stream between the connect thread setting it and SendFrame writing to it.
        /// </summary>
        readonly object m_writeLock = new object();
        /// <summary>
        /// Code and body of each received frame, filled by the read thread and emptied by
        /// NetManager.Update.
        /// </summary>
        public readonly ConcurrentQueue<KeyValuePair<short, byte[]>> Incoming = new ConcurrentQueue<KeyValuePair<short, byte[]>>();
        public string SocketHost { get; private set; }
        public int Port { get; private set; }
        public volatile bool LoggedIn;
        public int ConnectTimeoutMs = 10000;

        public ConnectionState State { get { return m_state; } }

        public bool CheckOk()
        {
            return m_state == ConnectionState.Connected && m_tcp != null && m_tcp.Connected;
        }

        public void Connect(string host, int port)
        {
            // Any earlier link is closed first; its threads then see m_tcp changed and leave the
            // state alone.
            Close();
            SocketHost = host;
            Port = port;
            LoggedIn = false;
            m_state = ConnectionState.Connecting;
            var tcp = new TcpClient { NoDelay = true };
            m_tcp = tcp;
            new Thread(() =>
            {
                try
                {
                    // Wait returns false on timeout, e.g. after 10000 ms with no answer.
                    if (!tcp.ConnectAsync(host, port).Wait(ConnectTimeoutMs) || !tcp.Connected)
                        throw new IOException("connect timed out");
                    lock (m_writeLock)
                        m_stream = tcp.GetStream();
                    // If Close or a newer Connect replaced m_tcp meanwhile, this attempt gives up
                    // without touching the current state.
                    if (m_tcp != tcp)
                        throw new IOException("closed");
                    m_state = ConnectionState.Connected;
                }
                catch (Exception e)
                {
                    ClientLog.LogWarning("Connect " + host + ":" + port + " failed: " + e.Message);
                    if (m_tcp == tcp)
                        m_state = ConnectionState.Failed;
                    tcp.Close();
                    return;
                }
                // The same thread then reads frames until the link fails.
                ReadLoop(tcp);
            }) { IsBackground = true, Name = "NetManager" }.Start();
        }

        void ReadLoop(TcpClient tcp)
        {
            try
            {
                var r = new BinaryReader(tcp.GetStream());
                while (true)
                {
                    // BinaryReader reads little-endian, matching the header SendFrame writes.
                    int len = r.ReadInt32();
                    // The length counts the 2-byte code plus the body, so below 2 is invalid; 10
                    // means the code and 8 body bytes.
                    if (len < 2 || len > MaxFrameLength)
                        throw new IOException("bad frame length " + len);
                    short code = r.ReadInt16();
                    byte[] body = r.ReadBytes(len - 2);
                    // ReadBytes returns fewer bytes at the end of the stream, so a short body
                    // means the link closed mid-frame.
                    if (body.Length != len - 2)
                        throw new EndOfStreamException();
                    Incoming.Enqueue(new KeyValuePair<short, byte[]>(code, body));
                }
            }
            catch (Exception)
            {
            }
            // Any read error or closed stream ends the loop; only the current link's state becomes
            // Disconnected.
            if (m_tcp == tcp)
                m_state = ConnectionState.Disconnected;
            tcp.Close();
        }

        public void SendFrame(short code, byte[] body)
        {
            // 6 header bytes: 4 for the length and 2 for the code.
            var frame = new byte[6 + body.Length];
            // The length written is 2 plus the body length, e.g. a 10-byte body gives 12.
            BitConverter.TryWriteBytes(new Span<byte>(frame, 0, 4), 2 + body.Length);
            BitConverter.TryWriteBytes(new Span<byte>(frame, 4, 2), code);
            // On a big-endian machine both header fields are reversed to little-endian, as the
            // reader expects.
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(frame, 0, 4);
                Array.Reverse(frame, 4, 2);
            }
            Buffer.BlockCopy(body, 0, frame, 6, body.Length);
            // One write per frame under the lock, so frames sent from different threads do not
            // interleave.
            lock (m_writeLock)
                m_stream.Write(frame, 0, frame.Length);
        }

        public void Close()
        {
            // m_tcp is cleared before closing so the connect and read threads see that their link
            // is no longer current.
            var tcp = m_tcp;
            m_tcp = null;
            m_stream = null;
            m_state = ConnectionState.Disconnected;
            if (tcp != null)
                tcp.Close();
        }
    }
}
