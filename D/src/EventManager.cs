// Game events: handlers subscribed to an SCEvent are called by Notify with its arguments.
using System.Collections.Generic;

public static class EventManager
{
    /// <summary>
    /// One multicast delegate per event; after its last handler is removed a key can stay with a
    /// null value, which Notify skips.
    /// </summary>
    private static Dictionary<SCEvent, Handler> m_handlers = new Dictionary<SCEvent, Handler>();

    public static void Subscribe(SCEvent e, Handler handler)
    {
        Handler h;
        m_handlers.TryGetValue(e, out h);
        // For a new event TryGetValue leaves h null, and null plus a handler is just that handler;
        // subscribing the same handler twice makes it run twice per Notify.
        m_handlers[e] = h + handler;
    }

    public static void UnSubscribe(SCEvent e, Handler handler)
    {
        Handler h;
        if (m_handlers.TryGetValue(e, out h))
            m_handlers[e] = h - handler;
    }

    public static ISubscriber Subscribe(SCEvent e)
    {
        // The returned object subscribes nothing until its Handler is set.
        return new Subscriber(e);
    }

    public static void Notify(SCEvent e, params object[] args)
    {
        Handler h;
        // A null args array passed explicitly becomes an empty one, so handlers never receive
        // null.
        if (m_handlers.TryGetValue(e, out h) && h != null)
            h(args ?? new object[0]);
    }

    private class Subscriber : ISubscriber
    {
        private SCEvent m_event;
        private Handler m_handler;

        public Subscriber(SCEvent e) { m_event = e; }

        public Handler Handler
        {
            set
            {
                // The old handler is removed first, so one Subscriber holds at most one
                // subscription; assigning null only unsubscribes.
                Unsubscribe();
                m_handler = value;
                if (value != null)
                    EventManager.Subscribe(m_event, value);
            }
        }

        public void Unsubscribe()
        {
            if (m_handler != null)
                EventManager.UnSubscribe(m_event, m_handler);
            m_handler = null;
        }
    }
}
