// Debug output of the shared code; the game routes it to its log (StartGame adds ClientLog.Log).
using System;

namespace Common
{
    public static class Debug
    {
        public static event Action<string> DebugHandler;

        public static void Output(string message)
        {
            if (DebugHandler != null)
                DebugHandler(message);
        }
    }
}
