namespace SG
{
    // Client-side trace log for the payment steps.
    public static class Client
    {
        public static void Log(string message)
        {
            ClientLog.Log(message);
        }
    }
}
