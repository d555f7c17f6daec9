/*
 * Queues local push notifications from LocalNoticeConfig rows when the app is paused, and cancels
 * every pending one at startup and on resume, so reminders are queued only while the game is in
 * the background. One component is kept in the static Instance; AddMPushManager attaches a new one
 * only when none is alive, and Awake starts the push service before clearing old notifications.
 */
using ixtador;
using System;
using UnityEngine;

public class MPushManager : MonoBehaviour
{
    public static MPushManager Instance { get; set; }

    void Awake()
    {
        Instance = this;
        mPushPlugin.StartPushService();
        CleanNotification();
    }

    void Start()
    {
        mPushManager.onRecivedDeviceTokenEvent += tokenEvent;
        mPushManager.onRecivedPushMessageEvent += messageEvent;
    }

    void messageEvent(string message)
    {
    }

    void tokenEvent(string token)
    {
    }

    void OnDestroy()
    {
        Instance = null;
    }

    internal static void AddMPushManager(GameObject gameObject)
    {
        if (gameObject == null)
            return;

        // Instance is assigned in the new component's Awake, so a second call finds it set and
        // adds nothing.
        if (Instance == null)
        {
            gameObject.AddComponent<MPushManager>();
        }
    }

    void OnApplicationPause(bool paused)
    {
        if (paused)
        {
            RegisterLocalMessage();
        }
        else
        {
            CleanNotification();
        }
    }

    private void RegisterLocalMessage()
    {
        // Each row is scheduled at today's midnight plus Time hours; TimeTpye 0 repeats daily for
        // a week, and any other value gives a single notification that many days ahead.
        var alldata = DataTemplate<LocalNoticeConfig>.GetAllData();
 
        DateTime today = DateTime.Today; 
        foreach (var curdata in alldata)
        {
            DateTime date = today + TimeSpan.FromHours(curdata.Time);
            
            if (curdata.TimeTpye == 0)
            {
                // Today's slot is sent only if it is still ahead of now, while the six following
                // days are always sent; Bell, Shock and WakeUp map nonzero to true. Example: Time
                // 20, checked at 21:00, skips today and queues the next six evenings.
                if (date > DateTime.Now)
                    mPushPlugin.SendLocalPushMsg(NameManager.FindNameById(curdata.Title), NameManager.FindNameById(curdata.Conten), curdata.Bell == 0 ? false : true, curdata.Shock == 0 ? false : true, curdata.WakeUp == 0 ? false : true, false, string.Empty, 0, today.Ticks + (TimeSpan.FromHours(curdata.Time)).Ticks);

                for (int i = 1; i < 7; i++)
                {
                    date += TimeSpan.FromDays(1);
                    mPushPlugin.SendLocalPushMsg(NameManager.FindNameById(curdata.Title), NameManager.FindNameById(curdata.Conten), curdata.Bell == 0 ? false : true, curdata.Shock == 0 ? false : true, curdata.WakeUp == 0 ? false : true, false, string.Empty, 0, date.Ticks);
                }
            }
            else
            {
                // Example: Time 9 with TimeTpye 3 gives one notification three days from today at
                // 09:00.
                date = date += TimeSpan.FromDays(curdata.TimeTpye);
                mPushPlugin.SendLocalPushMsg(NameManager.FindNameById(curdata.Title), NameManager.FindNameById(curdata.Conten), curdata.Bell == 0 ? false : true, curdata.Shock == 0 ? false : true, curdata.WakeUp == 0 ? false : true, false, string.Empty, 0, date.Ticks);
            }
        }
    }
    private void CleanNotification()
    {
        mPushPlugin.CancelAllLocalPush();
    }
}
