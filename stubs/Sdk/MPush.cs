// Stand-in for the mPush SDK (mPushPlugin, mPushManager): calls are logged; nothing is scheduled. Events can be raised.
using System;

/// <summary>
/// Every call only writes a line to the console; no notification is shown, scheduled or cancelled.
/// </summary>
public static class mPushPlugin
{
    public static void StartPushService() { Console.WriteLine("[mPush] StartPushService"); }
    public static void SendLocalPushMsg(string title, string content, bool bell, bool shock, bool wakeUp, bool repeat, string extra, int id, long ticks)
    {
        Console.WriteLine("[mPush] SendLocalPushMsg " + title + " at " + new DateTime(ticks).ToString("u"));
    }
    public static void CancelAllLocalPush() { Console.WriteLine("[mPush] CancelAllLocalPush"); }
}

public static class mPushManager
{
    public static event Action<string> onRecivedDeviceTokenEvent;
    public static event Action<string> onRecivedPushMessageEvent;
    public static void RaiseDeviceToken(string token) { onRecivedDeviceTokenEvent?.Invoke(token); }
    public static void RaisePushMessage(string message) { onRecivedPushMessageEvent?.Invoke(message); }
}
